using System.Collections.Generic;

namespace Client.Classes
{
    /// <summary>
    /// Класс, содержащий фамилию, имя, отчество
    /// </summary>
    public class Fio
    {
        /// <summary>
        /// Фамилия
        /// </summary>
        public string Family
        {
            // Plain storage with no trimming or validation, so an empty or null surname is kept as
            // is.
            get;
            set;
        }

        /// <summary>
        /// Имя
        /// </summary>
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Отчество
        /// </summary>
        public string SecondName
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Класс содержит информацию из подписи документа о сотруднике, ответсвенном за осуществление деловой операции
    /// </summary>
    public class BusinessOperationItem
    {
        /// <summary>
        /// Список массивов с информацией
        /// </summary>
        public List<string[]> TextInfos
        {
            // Each array is one group of text values; the list may be null until assigned, so
            // readers must check before iterating.
            get;
            set;
        }

        /// <summary>
        /// Идентификатор файла с подписью уполномоченного должностного лица обязанного осуществлять деловую операцию в соответствии с п.28 ст. 174.2 НК РФ
        /// </summary>
        public string FileId
        {
            // Stored as an opaque string; this class never checks that the file exists or belongs
            // to these text groups.
            get;
            set;
        }
    }
}
