/*
 * Minimal types for the "Документ" and "ИнфПок" elements, each mapping only the КНД attribute to
 * DocumentKND.
 */
namespace Ru.TorvaTro.Nalog.Xml_Base
{
    using System;
    using System.Xml.Serialization;
    using Ru.TorvaTro.Nalog.Common;

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class Document
    {
        [XmlAttribute("КНД")]
        public DocumentKND KND { get;set;}
    }
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class InfoBuyer
    {
        [XmlAttribute("КНД")]
        public DocumentKND KND { get;set;}
    }
}
