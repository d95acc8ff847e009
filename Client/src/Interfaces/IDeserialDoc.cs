using Client.Models;

namespace Client
{
    /// <summary>
    /// Разбор структурированного документа (акт, ТОРГ-12) в модель документа
    /// </summary>
    public interface IDeserialDoc
    {
        /// <summary>
        /// Разбирает полученный файл с проверкой его реквизитов
        /// </summary>
        void DeserializeFile(DocumentModel docModel);

        /// <summary>
        /// Разбирает документ, уже хранящийся в локальной БД
        /// </summary>
        void DeserializeFileFromLDB(DocumentModel docModel);
    }
}
