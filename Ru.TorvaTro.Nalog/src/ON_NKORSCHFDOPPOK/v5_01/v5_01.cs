/*
 * Plain data classes that XmlSerializer maps to elements and attributes, reached from the root
 * "Файл" through InfoEdoMembers and Buyer. Buyer ties together DocumentIdentity, Action and the
 * signers, and Action in turn holds GoodsAcceptance and BusinessOperationItem. Every property is
 * an unvalidated auto-property, so required attributes, lengths and formats are not enforced here.
 * Dates and times are strings written exactly as assigned. Array properties become repeated
 * elements with no wrapper element, and a null string or object property is left out of the
 * output.
 */
namespace Ru.TorvaTro.Nalog.ON_NKORSCHFDOPPOK.v5_01 {
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System;
    
    
    /// <summary>
    /// Two child elements and four string attributes. DocDate keeps whatever text the caller
    /// supplies, with no date parsing.
    /// </summary>
    public class Action {
        
        [System.Xml.Serialization.XmlElementAttribute("СвСоглас")]
        public GoodsAcceptance GoodsAcceptance { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("ИнфПолФХЖ4")]
        public BusinessOperationItem BusinessOperationItem { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимДокОпрПр")]
        public string DocName { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ФункцияПр")]
        public string Function { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("НомДокИнфПр")]
        public string DocNumber { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаДокИнфПр")]
        public string DocDate { get; set; }
    }
    
    /// <summary>
    /// Each TextInfo in the array becomes its own "ТекстИнф" element directly inside this element,
    /// and a null or empty array writes none.
    /// </summary>
    public class BusinessOperationItem {
        
        [System.Xml.Serialization.XmlElementAttribute("ТекстИнф")]
        public TextInfo[] TextInfos { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИдФайлИнфПол")]
        public string FileId { get; set; }
    }

    /// <summary>
    /// Signer is an array, so several "Подписант" elements may appear in a row. Date and Time are
    /// free strings, not DateTime values.
    /// </summary>
    public class Buyer {
        
        [System.Xml.Serialization.XmlElementAttribute("ИдИнфПрод")]
        public DocumentIdentity DocumentIdentity { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("СодФХЖ4")]
        public Action Action { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("Подписант")]
        public Signer[] Signer { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("КНД")]
        public KND KND { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаИнфПок")]
        public string Date { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ВремИнфПок")]
        public string Time { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимЭконСубСост")]
        public string OrgNameDocExchCreator { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("ОснДоверОргСост")]
        public string TitleDocumentCreateDocExch { get; set; }
    }

    /// <summary>
    /// Each string in DocSignature is written as the text of a separate "ЭП" element. Nothing here
    /// encodes or checks that text.
    /// </summary>
    public class DocumentIdentity {
        
        [System.Xml.Serialization.XmlElementAttribute("ЭП")]
        public string[] DocSignature { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИдФайлИнфПр")]
        public string FileId { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаФайлИнфПр")]
        public string Date { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ВремФайлИнфПр")]
        public string Time { get; set; }
    }

    /// <summary>
    /// Used by all three signer kinds. A null SecondName simply leaves the "Отчество" attribute
    /// out.
    /// </summary>
    public class FIO {
        
        [System.Xml.Serialization.XmlAttributeAttribute("Фамилия")]
        public string LastName { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Имя")]
        public string FirstName { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Отчество")]
        public string SecondName { get; set; }
    }
    
    public class GoodsAcceptance {
        
        [System.Xml.Serialization.XmlAttributeAttribute("СодОпер")]
        public string OperationDetails { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаСоглас")]
        public string Date { get; set; }
    }

    /// <summary>
    /// IdSender and IdReceiver are attributes of "СвУчДокОбор", and InfoSender is its child element
    /// "СвОЭДОтпр".
    /// </summary>
    public class InfoEdoMembers {

        [System.Xml.Serialization.XmlElementAttribute("СвОЭДОтпр")]
        public InfoSender InfoSender { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("ИдОтпр")]
        public string IdSender { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("ИдПол")]
        public string IdReceiver { get; set; }
    }

    public class InfoSender {
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОрг")]
        public string OrgName { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("ИННЮЛ")]
        public string INN { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИдЭДО")]
        public string IdEdo { get; set; }
    }

    public class Signer {
        
        /// <summary>
        /// Choice element: when reading, the name "ИП", "ФЛ" or "ЮЛ" decides whether Item becomes
        /// SignerIndividualBusinessman, SignerFL or SignerUL. When writing, Item's runtime type
        /// picks the name, and an object of any other type makes serialization fail.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ИП", typeof(SignerIndividualBusinessman))]
        [System.Xml.Serialization.XmlElementAttribute("ФЛ", typeof(SignerFL))]
        [System.Xml.Serialization.XmlElementAttribute("ЮЛ", typeof(SignerUL))]
        public object Item { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("ОблПолн")]
        public DomainOfAutorization DomainOfAutorization { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("Статус")]
        public SignerStatus SignerStatus { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("ОснПолн")]
        public string Warrant { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ОснПолнОрг")]
        public string OrgWarrant { get; set; }
    }

    public class SignerFL {
        
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public FIO FIO { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИННФЛ")]
        public string INN { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИныеСвед")]
        public string OtherInfo { get; set; }
    }
    
    /// <summary>
    /// Same shape as SignerFL plus the "СвГосРегИП" attribute.
    /// </summary>
    public class SignerIndividualBusinessman {
        
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public FIO FIO { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИННФЛ")]
        public string INN { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СвГосРегИП")]
        public string GosRegRekvizits { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИныеСвед")]
        public string OtherInfo { get; set; }
    }
    
    /// <summary>
    /// Unlike the other two signer kinds, the INN attribute here is named "ИННЮЛ", and "НаимОрг"
    /// and "Должн" are added.
    /// </summary>
    public class SignerUL {


        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public FIO FIO { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИННЮЛ")]
        public string INN { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОрг")]
        public string FullName { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Должн")]
        public string Title { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИныеСвед")]
        public string OtherInfo { get; set; }
    }
    
    /// <summary>
    /// A pair of attributes. This type is distinct from the TextInfo in the ON_NKORSCHFDOPPR.v5_01
    /// namespace even though both have the same shape.
    /// </summary>
    public class TextInfo {
        
        [System.Xml.Serialization.XmlAttributeAttribute("Идентиф")]
        public string Id { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Значен")]
        public string Value { get; set; }
    }
}
