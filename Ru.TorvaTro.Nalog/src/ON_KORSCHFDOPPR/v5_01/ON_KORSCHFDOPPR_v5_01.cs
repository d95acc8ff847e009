/*
 * Classes that XmlSerializer maps to and from XML, with each attribute binding a property to an
 * XML element or attribute name. Every property only stores and returns its backing field, so
 * values pass through without checks or conversion. TotalDecrease and TotalIncrease each nest a
 * VatSumm. SummExcise and VatSumm each hold one value that is either a decimal or an object, and
 * the serializer tells the two apart by element name.
 */
namespace Ru.TorvaTro.Nalog.ON_KORSCHFDOPPR.v5_01 {
    
    /// <summary>
    /// Because it derives from AbstractSigner, an instance can be held in any field or variable
    /// typed as that base.
    /// </summary>
    public class SignerUL : AbstractSigner {
        
        private FIO фИОField;
        
        private string госРегИППодпField;
        
        private string иННЮЛField;
        
        private string наимОргField;
        
        private string должнField;
        
        private string иныеСведField;
        
        /// <summary>
        /// Fio is written as a child element and the remaining properties as attributes; when Fio
        /// or one of the strings is null, the serializer leaves out that element or attribute.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public FIO Fio {
            get {
                return this.фИОField;
            }
            set {
                this.фИОField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ГосРегИППодп")]
        public string GosRegistrationRekvizits {
            get {
                return this.госРегИППодпField;
            }
            set {
                this.госРегИППодпField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИННЮЛ")]
        public string INN {
            get {
                return this.иННЮЛField;
            }
            set {
                this.иННЮЛField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОрг")]
        public string FullName {
            get {
                return this.наимОргField;
            }
            set {
                this.наимОргField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Должн")]
        public string Title {
            get {
                return this.должнField;
            }
            set {
                this.должнField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИныеСвед")]
        public string OtherInfo {
            get {
                return this.иныеСведField;
            }
            set {
                this.иныеСведField = value;
            }
        }
    }
    
    public class SummExcise {
        
        private object itemField;
        
        /// <summary>
        /// The element name tracks the runtime type of Item: Item = 12.5m is written as
        /// &lt;СумАкциз&gt;12.5&lt;/СумАкциз&gt;, and a SummWithoutExcise instance is written as
        /// БезАкциз. On read, the element name decides which of the two types is created. A boxed
        /// int such as 5 is not a decimal, so the serializer rejects it with
        /// InvalidOperationException.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("БезАкциз", typeof(SummWithoutExcise))]
        [System.Xml.Serialization.XmlElementAttribute("СумАкциз", typeof(decimal))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    /// <summary>
    /// Each element carries an Id and Value pair as attributes; if both are null, the element is
    /// written with no attributes.
    /// </summary>
    public class TextInfo {
        
        private string идентифField;
        
        private string значенField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("Идентиф")]
        public string Id {
            get {
                return this.идентифField;
            }
            set {
                this.идентифField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Значен")]
        public string Value {
            get {
                return this.значенField;
            }
            set {
                this.значенField = value;
            }
        }
    }
    
    public class TotalDecrease {
        
        private VatSumm сумНалField;
        
        /// <summary>
        /// Decimal attributes are value types, so they are always written; a total that was never
        /// set is written as 0.
        /// </summary>
        private decimal стТовБезНДСВсегоField;
        
        private decimal стТовУчНалВсегоField;
        
        [System.Xml.Serialization.XmlElementAttribute("СумНал")]
        public VatSumm VatSumm {
            get {
                return this.сумНалField;
            }
            set {
                this.сумНалField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СтТовБезНДСВсего")]
        public decimal CostWithoutTax {
            get {
                return this.стТовБезНДСВсегоField;
            }
            set {
                this.стТовБезНДСВсегоField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СтТовУчНалВсего")]
        public decimal TotalCost {
            get {
                return this.стТовУчНалВсегоField;
            }
            set {
                this.стТовУчНалВсегоField = value;
            }
        }
    }
    
    /// <summary>
    /// Same members and XML names as TotalDecrease, but a separate type, so an instance of one
    /// cannot be assigned where the other is expected.
    /// </summary>
    public class TotalIncrease {
        
        private VatSumm сумНалField;
        
        private decimal стТовБезНДСВсегоField;
        
        private decimal стТовУчНалВсегоField;
        
        [System.Xml.Serialization.XmlElementAttribute("СумНал")]
        public VatSumm VatSumm {
            get {
                return this.сумНалField;
            }
            set {
                this.сумНалField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СтТовБезНДСВсего")]
        public decimal CostWithoutTax {
            get {
                return this.стТовБезНДСВсегоField;
            }
            set {
                this.стТовБезНДСВсегоField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СтТовУчНалВсего")]
        public decimal TotalCost {
            get {
                return this.стТовУчНалВсегоField;
            }
            set {
                this.стТовУчНалВсегоField = value;
            }
        }
    }
    
    public class VatSumm {
        
        private object itemField;
        
        /// <summary>
        /// Works like SummExcise: a decimal is written as СумНДС and a VatWithoutValue as БезНДS.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("БезНДС", typeof(VatWithoutValue))]
        [System.Xml.Serialization.XmlElementAttribute("СумНДС", typeof(decimal))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
