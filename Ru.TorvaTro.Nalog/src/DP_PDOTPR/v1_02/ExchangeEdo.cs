using System;
using System.Xml.Serialization;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Xml;

namespace Ru.TorvaTro.Nalog.DP_PDOTPR.v1_02
{
    // Далее по коду "плоский класс", т.е. все поля -атрибуты.
    /// <summary>
    /// Информация организации, осуществляющей операции с денежными средствами и иным имуществом
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.SerializableAttribute()]
    public class CompanyInfo : AbstractContragentInfo 
    {
        /// <summary>
        /// XmlSerializer runs these setters during deserialization too, so an input file with an
        /// empty or wrongly sized attribute makes Deserialize throw rather than return a partial
        /// object.
        /// </summary>
        private string orgName = null; // НаимОрг required

        /// <summary>
        /// Наименование юридического лица
        /// </summary>
        /// <remarks>Обязательно к заполнению</remarks>
        [XmlAttribute("НаимОрг")]
        public string OrgName
        {
            get { return this.orgName; }
            set
            {
                // Empty strings are reported as ArgumentNullException as well. The exception names
                // the attribute by its XML path under ЮЛ.
                if (string.IsNullOrEmpty(value))
                    throw new System.ArgumentNullException("ЮЛ.НаимОрг");
                // Names of 1 to 1000 characters are accepted: 1000 passes and 1001 throws.
                if (value.Length < 1 || value.Length > 1000)
                    throw new System.ArgumentOutOfRangeException("ЮЛ.НаимОрг");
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
                    throw new System.ArgumentNullException("ЮЛ.ИННЮЛ");
                // Only length is checked, so ten characters of any kind pass.
                if (value.Length != 10) // все просто: ИНН ЮЛ - всегда 10 символов
                    throw new System.ArgumentOutOfRangeException("ЮЛ.ИННЮЛ");
                this.inn = value;
            }
        }

        /// <summary>
        /// If never assigned, Kpp stays null and XmlSerializer omits the КПП attribute, even though
        /// the element requires it.
        /// </summary>
        private string kpp = null; // КПП required

        /// <summary>
        /// КПП
        /// </summary>
        /// <remarks>Обязательно к заполнению</remarks>
        [XmlAttribute("КПП")]
        public string Kpp
        {
            get { return this.kpp; }
            set
            {
                if (string.IsNullOrEmpty(value))
                    throw new System.ArgumentNullException("ЮЛ.КПП");
                // Exactly nine characters are required; eight or ten throw
                // ArgumentOutOfRangeException.
                if (value.Length != 9) // 9 символов - согласно приказу 86н
                    throw new System.ArgumentOutOfRangeException("ЮЛ.КПП");
                this.kpp = value;
            }
        }
    }

    /// <summary>
    /// Информация организации, осуществляющей операции с денежными средствами и иным имуществом (оператор ЭДО)
    /// </summary>
    /// <remarks>Обязательно, если операцию осуществляет организация</remarks>
    [XmlTypeAttribute(AnonymousType = true)]
    [Serializable]
    public class EdoOperatorInfo
    {
        /// <summary>
        /// Each setter here refuses null or empty strings, so a value once set cannot be cleared.
        /// Errors name the attribute under the ОперЭДО path.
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
                // The operator code must be exactly three characters.
                if (value.Length != 3)
                    throw new System.ArgumentOutOfRangeException("ОперЭДО.ИдОперЭДО");
                this.id = value;
            }
        }
    }
}
