/*
 * Maps the root "Файл" element with plain setters and no checks, and keeps ВерсФорм as a string
 * instead of an enum. Since XmlSerializer skips elements and attributes it does not map, this
 * class can read ИдФайл, ВерсПрог, ВерсФорм and the КНД codes of "Документ" or "ИнфПок" from a
 * file before its format is known.
 */
namespace Ru.TorvaTro.Nalog
{
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(AnonymousType = true)]
    [XmlRoot("Файл", Namespace="", IsNullable=false)]
    public class Xml_Base_Class
    {
        [XmlAttribute("ИдФайл")]
        public string IdFile
        {
            get { return idFile; }
            set { idFile = value; }
        }
        
        [XmlAttribute("ВерсПрог")]
        public string ProgramVersion
        {
            get { return programVersion; }
            set { programVersion = value; }
        }

        [XmlAttribute("ВерсФорм")]
        public string FormatVersion
        {
            get { return formatVersion; }
            set { formatVersion = value; }
        }
        
        [XmlElement("Документ")]
        public Xml_Base.Document Document { get; set; }

        [XmlElement("ИнфПок")]
        public Xml_Base.InfoBuyer InfoBuyer { get; set; }
        
        private string idFile = null;
        private string programVersion = null;
        private string formatVersion = null;
    }
}
