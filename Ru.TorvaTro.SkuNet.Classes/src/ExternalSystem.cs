using System;
using System.Xml.Serialization;

namespace Ru.TorvaTro.SkuNet.Classes
{
    public class ExternalSystem
    {
        /// <summary>
        /// Id системы
        /// </summary>
        public Int32 Id { get; set; }

        /// <summary>
        /// Имя системы
        /// </summary>
        public String Name { get; set; }

        /// <summary>
        ///  Привязана-ли система к железной дороге
        /// </summary>
        public Boolean LinkToRailway { get; set; }

        /// <summary>
        /// The type is computed from Id and is not serialized. An Id with no matching
        /// ExternalSystemType member still casts, and gives an unnamed enum value.
        /// </summary>
        [XmlIgnore]
        public ExternalSystemType Type
        {
            get { return (ExternalSystemType)Id; }
        }
    }
}
