using System;

namespace Ru.TorvaTro.SkuNet.Classes
{
    /// <summary>
    /// Пакет лицензий
    /// </summary>
    public class LicensePackage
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
        /// Время запрашивания
        /// </summary>
        public DateTime? AskedDate { get; set; }
        // доступ для xml-сериализатора
        public bool ShouldSerializeAskedDate() { return AskedDate != null ? true : false; }

        /// <summary>
        /// Кем запрошено
        /// </summary>
        public Operator AskedBy { get; set; }    

        /// <summary>
        /// Удален
        /// </summary>
        public Boolean Deleted { get; set; }

        /// <summary>
        /// Лицензии в пакете
        /// </summary>
        public LicenseCollection Licenses { get; set; }

        /// <summary>
        /// Временная метка  версия записи
        /// </summary>
        public Byte[] Timestamp { get; set; }
    }
}
