using System.Collections.Generic;
using Client.Models;

namespace Client.Interfaces
{
    /// <summary>
    /// Загрузчик списков данных для основной формы
    /// </summary>
    public interface IListLoader
    {
        /// <summary>
        /// Документы локальной БД для списка
        /// </summary>
        List<DocumentModel> LoadDocuments();
    }
}
