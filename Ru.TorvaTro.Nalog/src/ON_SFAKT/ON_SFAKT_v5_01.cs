/*
 * Maps the root "Файл" element of format version 5.01 for XmlSerializer, with the same setter
 * rules as the 5.02 class: ИдФайл is required with at most 200 characters, ВерсПрог is optional
 * with at most 40 characters, and ВерсФорм accepts only one value. The child elements use the
 * types from the v5_01 namespace, not the v5_02 ones.
 */
namespace Ru.TorvaTro.Nalog.ON_SFAKT
{
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(AnonymousType = true)]
    [XmlRoot("Файл", Namespace="", IsNullable=false)]
    public class ON_SFAKT_v5_01
    {
        [XmlAttribute("ИдФайл")]
        public string IdFile
        {
            get { return idFile; }
            set
            {
                if (string.IsNullOrEmpty(value)) throw new ArgumentNullException("ИдФайл");
                if (value.Length < 1 || value.Length > 200) throw new ArgumentOutOfRangeException("ИдФайл");
                idFile = value;
            }
        }

        [XmlAttribute("ВерсПрог")]
        public string ProgramVersion
        {
            get { return programVersion; }
            set
            {
                // Null is stored so the attribute is left out, but an empty string reaches the
                // length check and throws.
                if(value == null)
                {
                    programVersion = value;
                }
                else
                {
                    if (value.Length < 1 || value.Length > 40) throw new ArgumentOutOfRangeException("ВерсПрог");
                    programVersion = value;
                }
            }
        }

        /// <summary>
        /// Only Item501 is accepted, and it is also the default, so 5.02 enum values cannot be
        /// assigned here.
        /// </summary>
        [XmlAttribute("ВерсФорм")]
        public ON_SFAKT.v5_01.FormatVersion FormatVersion
        {
            get { return formatVersion; }
            set
            {
                if (value != v5_01.FormatVersion.Item501) throw new ArgumentNullException("ВерсФорм");
                formatVersion = value;
            }
        }

        [XmlElement("СвУчДокОбор")]
        public ON_SFAKT.v5_01.EdoMembersInfo EdoMembersInfo { get; set; }
        
        [XmlElement("Документ")]
        public ON_SFAKT.v5_01.Document Document { get; set; }
        
        private string idFile = null;
        private string programVersion = null;
        private ON_SFAKT.v5_01.FormatVersion formatVersion = ON_SFAKT.v5_01.FormatVersion.Item501;
    }
}
