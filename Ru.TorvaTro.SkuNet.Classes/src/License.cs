using System;
using System.Xml.Serialization;

namespace Ru.TorvaTro.SkuNet.Classes
{
    /// <summary>
    /// Лицензия
    /// </summary>
    public class License
    {
        /// <summary>
        /// Id
        /// </summary>
        public Int32 Id { get; set; }

        /// <summary>
        /// Время создания
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// Тип лицензии
        /// </summary>
        public LicenseType Type { get; set; }

        /// <summary>
        /// Значение лицензии
        /// </summary>
        public String Value { get; set; }

        /// <summary>
        /// Время запроса лицензии
        /// </summary>
        public DateTime LicenseDate { get; set; }

        /// <summary>
        /// Запрос на выделение лицензии удален
        /// </summary>
        public Boolean Deleted { get; set; }

        /// <summary>
        /// Сотрудник создавший запрос
        /// </summary>
        public Operator Operator { get; set; }
    }
}
