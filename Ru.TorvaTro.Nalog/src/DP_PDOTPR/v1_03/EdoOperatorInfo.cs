using System;
using System.Xml.Serialization;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Xml;

namespace Ru.TorvaTro.Nalog.DP_PDOTPR.v1_03
{
    // Далее по коду "плоский класс", т.е. все поля -атрибуты.
    /// <summary>
    /// Информация организации, осуществляющей операции с денежными средствами и иным имуществом (оператор ЭДО)
    /// </summary>
    public class EdoOperatorInfo
    {
        /// <summary>
        /// Fields start null and the setters refuse null, so a property never assigned stays null
        /// and XmlSerializer leaves its attribute out. Once set, a value cannot be cleared.
        /// </summary>
        private string orgName = null; // Наименование ОргЭДО required

        /// <summary>
        /// Наименование ОргЭДО
        /// </summary>
        /// <remarks>Обязательно к заполнению</remarks>
        [XmlAttribute("НаимОрг")]
        public string OrgName
        {
            get { return this.orgName; }
            set
            {
                // Empty strings also raise ArgumentNullException. The parameter name is the XML
                // path, so the error points at the offending attribute.
                if (string.IsNullOrEmpty(value))
                    throw new System.ArgumentNullException("ОперЭДО.НаимОрг");
                if (value.Length < 1 || value.Length > 1000)
                    throw new System.ArgumentOutOfRangeException("ОперЭДО.НаимОрг");
                this.orgName = value;
            }
        }

        private string inn = null; // ИННЮЛ required

        /// <summary>
        /// ИННЮЛ
        /// </summary>
        /// <remarks>Обязательно к заполнению</remarks>
        [XmlAttribute("ИННЮЛ")]
        public string Inn
        {
            get { return this.inn; }
            set
            {
                if (string.IsNullOrEmpty(value))
                    throw new System.ArgumentNullException("ОперЭДО.ИННЮЛ");
                // Only the length is checked, so any ten characters pass, digits or not.
                if (value.Length != 10) // все просто: ИНН ЮЛ - всегда 10 символов
                    throw new System.ArgumentOutOfRangeException("ОперЭДО.ИННЮЛ");
                this.inn = value;
            }
        }

        private string id = null; // ИдОперЭДО required

        /// <summary>
        /// Идентификатор ОргЭДО
        /// </summary>
        /// <remarks>Обязательно к заполнению</remarks>
        [XmlAttribute("ИдОперЭДО")]
        public string Id
        {
            get { return this.id; }
            set
            {
                if (string.IsNullOrEmpty(value))
                    throw new System.ArgumentNullException("ОперЭДО.ИдОперЭДО");
                // The operator code must be exactly three characters; two or four throw.
                if (value.Length != 3)
                    throw new System.ArgumentOutOfRangeException("ОперЭДО.ИдОперЭДО");
                this.id = value;
            }
        }


    }
}
