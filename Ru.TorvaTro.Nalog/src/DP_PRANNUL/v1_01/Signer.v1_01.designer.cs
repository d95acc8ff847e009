namespace Ru.TorvaTro.Nalog.DP_PRANNUL.v1_01 {
    using System.Xml.Serialization;
    using System;
    using System.Xml;
    using Ru.TorvaTro.Nalog.Common;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class Signer {
        
        private string должностьField;
        
        private Ru.TorvaTro.Nalog.Common.PersonName фИОField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("Должность")]
        public string Title {
            get {
                return this.должностьField;
            }
            set {
	            if (string.IsNullOrEmpty(value))
	                value = null;
	            else if (value.Length > 1000)
                    throw new ArgumentOutOfRangeException(@"Подписант.Должность");

                this.должностьField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public Ru.TorvaTro.Nalog.Common.PersonName PersonName {
            get {
                return this.фИОField;
            }
            set {
                this.фИОField = value;
            }
        }
    }
}
