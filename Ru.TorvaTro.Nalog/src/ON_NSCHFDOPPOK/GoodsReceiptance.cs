/*
 * Models the СвПрин element as two child elements, the operation code and the receiving party,
 * plus two string attributes for the operation text and the date. The Action class reads and
 * writes it under its СвПрин element.
 */
using System.Xml.Serialization;

namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPOK
{
public class GoodsReceiptance {
    
    private ActionCode кодСодОперField;
    
    private Receiptor свЛицПринField;
    
    private string содОперField;
    
    private string датаПринField;

    [System.Xml.Serialization.XmlElementAttribute("КодСодОпер")]
    public ActionCode ActionCode {
        get {
            return this.кодСодОперField;
        }
        set {
            this.кодСодОперField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("СвЛицПрин")]
    public Receiptor Receiptor {
        get {
            return this.свЛицПринField;
        }
        set {
            this.свЛицПринField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("СодОпер")]
    public string OperationDetails {
        get {
            return this.содОперField;
        }
        set {
            this.содОперField = value;
        }
    }
    
    /// <summary>
    /// The date is kept as a plain string, so no format is parsed or checked here, and whatever
    /// text is set is written unchanged.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute("ДатаПрин")]
    public string Date {
        get {
            return this.датаПринField;
        }
        set {
            this.датаПринField = value;
        }
    }
}
}
