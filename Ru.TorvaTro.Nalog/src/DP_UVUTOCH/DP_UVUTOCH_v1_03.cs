/*
 * Maps the Файл root element with a Документ child and three attribute setters that throw on
 * out-of-range values. The setters run during deserialization too, so a file with such values
 * fails to load.
 */
using System.Xml.Serialization;

namespace Ru.TorvaTro.Nalog.DP_UVUTOCH
{
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("Файл", Namespace = "", IsNullable = false)]
    public class DP_UVUTOCH_v1_03
    {
        /// <summary>
        /// Stays null until set; the required ИдФайл attribute is omitted if nothing assigns it.
        /// </summary>
        private string idFile = null;

        private string programVersion = null;

        /// <summary>
        /// Defaults to Item_1_03, so the version attribute is written even if never set.
        /// </summary>
        private v1_03.FormatVersion formatVersion = v1_03.FormatVersion.Item_1_03;

        [System.Xml.Serialization.XmlElementAttribute("Документ")]
        public v1_03.Document Document
        {
            get;
            set;
        }

        [XmlAttribute("ИдФайл")]
        public string IdFile
        {
            get { return idFile; }
            set
            {
                if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("ИдФайл");
                // The value must be 1 to 150 characters long; a 200-character identifier throws
                // ArgumentOutOfRangeException.
                if (value.Length < 1 || value.Length > 150) throw new System.ArgumentOutOfRangeException("ИдФайл");

                idFile = value;
            }
        }

        [XmlAttribute("ВерсПрог")]
        public string ProgramVersion
        {
            get { return programVersion; }
            set
            {
                // Null passes and clears the value, leaving ВерсПрог out of the output.
                if (value == null)
                {
                    programVersion = value;
                    return;
                }

                // Any non-null value needs 1 to 40 characters; an empty string throws.
                if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("ВерсПрог");
                if (value.Length < 1 || value.Length > 40) throw new System.ArgumentOutOfRangeException("ВерсПрог");

                programVersion = value;
            }
        }

        [XmlAttribute("ВерсФорм")]
        public v1_03.FormatVersion FormatVersion
        {
            get { return formatVersion; }
            set
            {
                // Assigning none throws, so only real version members can be stored.
                if (value == v1_03.FormatVersion.none) throw new System.ArgumentNullException("ВерсФорм");
                formatVersion = value;
            }
        }
    }
}
