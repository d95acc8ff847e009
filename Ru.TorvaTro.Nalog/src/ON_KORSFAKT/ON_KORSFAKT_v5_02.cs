/*
 * Maps the root element Файл of an XML document for XmlSerializer. Three attributes carry the file
 * id, program version and format version, and two child elements hold the participants block and
 * the document body. Each attribute setter checks its value on assignment. Invalid input therefore
 * fails either when code sets the property or when XmlSerializer fills it during deserialization,
 * and the exception names the XML attribute.
 */
namespace Ru.TorvaTro.Nalog.ON_KORSFAKT {
    using System;
    using System.Xml.Serialization;
    using Ru.TorvaTro.Nalog.ON_KORSFAKT.v5_02;

    /// <summary>
    /// Формат документа (КД 1115131_7).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("Файл", Namespace="", IsNullable=false)]
    public class ON_KORSFAKT_v5_02 {

        private string idFile = null;

        private string programVersion = null;

        /// <summary>
        /// Starts at the only value the setter accepts, so a new instance already serializes a
        /// valid ВерсФорм.
        /// </summary>
        private FormatVersion formatVersion = FormatVersion.Item502;
        [System.Xml.Serialization.XmlAttributeAttribute("ИдФайл")]
        public string IdFile
        {
            get {
                return this.idFile;
            }
            set {
                // Required: null or empty throws, so the accepted length is 1 to 200 characters,
                // and a 201-character id throws ArgumentOutOfRangeException.
                if (String.IsNullOrEmpty(value)) {
                    throw new ArgumentNullException("ИдФайл");
                }
                if (((value.Length < 1) 
                            || (value.Length > 200))) {
                    throw new ArgumentOutOfRangeException("ИдФайл");
                }
                this.idFile = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ВерсПрог")]
        public string ProgramVersion
        {
            get {
                return this.programVersion;
            }
            set {
                // Optional: null and empty are both stored as null, which XmlSerializer leaves out
                // of the output. Other values must be at most 40 characters.
                if ((value == null)) {
                    this.programVersion = value;
                    return;
                }
                if (String.IsNullOrEmpty(value)) {
                    this.programVersion = null;
                    return;
                }
                if (((value.Length < 1) 
                            || (value.Length > 40))) {
                    throw new ArgumentOutOfRangeException("ВерсПрог");
                }
                this.programVersion = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ВерсФорм")]
        public FormatVersion FormatVersion {
            get {
                return this.formatVersion;
            }
            set {
                // Any value other than Item502 is rejected with an exception.
                if ((value != FormatVersion.Item502)) {
                    throw new ArgumentNullException("ВерсФорм");
                }
                this.formatVersion = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("СвУчДокОбор")]
        public EdoMembersInfo EdoMembersInfo {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("Документ")]
        public Document Document {
            get;
            set;
        }
    }
}
