/*
 * Holds a legal entity's name, ИНН and КПП as XML attributes; each setter rejects a null or empty
 * value with ArgumentNullException and a value of the wrong length with
 * ArgumentOutOfRangeException, and stores it only when both checks pass.
 */
using Ru.TorvaTro.Nalog.DP_PDPOL.v1_02;
using System;
using System.Xml.Serialization;
namespace Ru.TorvaTro.Nalog.DP_PDPOL.v1_02 {
    [Serializable()]
    [XmlType(AnonymousType = true)]
    
    public class CompanyInfo : AbstractContragentInfo
    {
        /// <summary>
        /// Наименование юридического лица
        /// </summary>
        [XmlAttribute("НаимОрг")]
        public string OrgName
        {
            get { return orgName; }
            set
            {
                if (string.IsNullOrEmpty(value)) throw new ArgumentNullException("ЮЛ.НаимОрг");
                // Names of 1 to 1000 characters pass; a 1001-character name throws and the
                // previous value stays in place.
                if (value.Length < 1 || value.Length > 1000) throw new ArgumentOutOfRangeException("ЮЛ.НаимОрг");
                orgName = value;
            }
        }

        /// <summary>
        /// ИНН, присвоенный юридическому лицу
        /// </summary>
        [XmlAttribute("ИННЮЛ")]
        public string Inn
        {
            get { return inn; }
            set
            {
                if (string.IsNullOrEmpty(value)) throw new ArgumentNullException("ЮЛ.ИННЮЛ");
                // Only the length is checked, so any string of exactly 10 characters, letters
                // included, is accepted.
                if (value.Length != 10) throw new ArgumentOutOfRangeException("ЮЛ.ИННЮЛ");
                inn = value;
            }
        }
        /// <summary>
        /// Код причины постановки на учет юридического лица в налоговом органе
        /// </summary>
        [XmlAttribute("КПП")]

        public string Kpp
        {
            get { return kpp; }
            set
            {
                if (string.IsNullOrEmpty(value)) throw new ArgumentNullException("ЮЛ.КПП");
                if (value.Length != 9) throw new ArgumentOutOfRangeException("ЮЛ.КПП");
                kpp = value;
            }
        }
#region private fields
        /// <summary>
        /// These stay null until the matching setter succeeds, and the getters return them
        /// unchecked, so reading a property before it is assigned gives null.
        /// </summary>
        private string orgName = null;
        private string inn = null;
        private string kpp = null;
#endregion
    }
}
