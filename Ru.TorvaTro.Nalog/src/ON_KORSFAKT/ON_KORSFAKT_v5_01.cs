/*
 * Maps the root XML element "Файл" for XmlSerializer, with three validated attributes and the
 * nested "СвУчДокОбор" and "Документ" elements. Validation lives in the setters, so a bad value
 * throws when it is assigned, including while XmlSerializer fills an instance during
 * deserialization.
 */
namespace Ru.TorvaTro.Nalog.ON_KORSFAKT {
    using System;
    using System.Xml.Serialization;
    using Ru.TorvaTro.Nalog.ON_KORSFAKT.v5_01;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("Файл", Namespace="", IsNullable=false)]
    public class ON_KORSFAKT_v5_01 {
        private string idFile = null;
        private string programVersion = null;
        /// <summary>
        /// Starts at Item501, which is the only value the setter accepts, so a document without the
        /// attribute still reads back as Item501.
        /// </summary>
        private FormatVersion formatVersion = FormatVersion.Item501;

        [System.Xml.Serialization.XmlAttributeAttribute("ИдФайл")]
        public string IdFile {
            get {
                return this.idFile; 
            }
            set {
                // Required: null or empty throws, and a 201-character id is out of range, while 1
                // to 200 characters pass.
                if (string.IsNullOrEmpty(value))
                    throw new System.ArgumentNullException("ИдФайл");
                if (value.Length < 1 || value.Length > 200)
                    throw new System.ArgumentOutOfRangeException("ИдФайл");
                this.idFile = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ВерсПрог")]
        public string ProgramVersion {
            get {
                return this.programVersion; 
            }
            set {
                // Optional: null is stored as is and an empty string is turned into null, so the
                // attribute is left out when writing; a 41-character value throws.
                if (value == null) {
                    this.programVersion = value;
                    return;
                }
                if (string.IsNullOrEmpty(value))
                    value = null;
                if (value != null && (value.Length < 1 || value.Length > 40))
                    throw new System.ArgumentOutOfRangeException("ВерсПрог");
                this.programVersion = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ВерсФорм")]
        public FormatVersion FormatVersion {
            get {
                return this.formatVersion;
            }
            set {
                // Any value other than Item501 throws, so the format version cannot change.
                if (value != FormatVersion.Item501)
                    throw new System.ArgumentNullException("ВерсФорм");
                this.formatVersion = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("СвУчДокОбор")]
        public EdoMembersInfo EdoMembersInfo { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Документ")]
        public Document Document { get; set; }
    }
}
