/*
 * EdoOperatorInfo has three required, length-checked attributes, and TotalToPay holds string
 * totals plus a VatSumm that is either a VatWithoutValue or a decimal. As in the address types,
 * setters throw with the element path as parameter name.
 */
using System;
using System.Xml;
using System.Xml.Serialization;


namespace Ru.TorvaTro.Nalog.ON_KORSFAKT.v5_02 {
    #pragma warning disable 1591

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class EdoOperatorInfo {
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОрг")]
        public string OrgName {
            get {
                return this.orgName;
            }
            set {
                if (string.IsNullOrEmpty(value)) throw new ArgumentNullException("СвУчДокОбор.СвОЭДОтпр.НаимОрг");
                // Empty input is rejected by the check above, so only names over 1000 characters
                // reach this throw.
                if (value.Length < 1 || value.Length > 1000) throw new ArgumentOutOfRangeException("СвУчДокОбор.СвОЭДОтпр.НаимОрг");
                this.orgName = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИННЮЛ")]
        public string Inn {
            get {
                return this.inn;
            }
            set {
                if (string.IsNullOrEmpty(value)) throw new ArgumentNullException("СвУчДокОбор.СвОЭДОтпр.ИННЮЛ");
                // Exactly 10 characters, checked by length only, so the content itself is not
                // verified.
                if (value.Length != 10) throw new ArgumentOutOfRangeException("СвУчДокОбор.СвОЭДОтпр.ИННЮЛ");
                this.inn = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИдЭДО")]
        public string Id {
            get {
                return this.id;
            }
            set {
                if (string.IsNullOrEmpty(value)) throw new ArgumentNullException("СвУчДокОбор.СвОЭДОтпр.ИдЭДО");
                if (value.Length != 3) throw new ArgumentOutOfRangeException("СвУчДокОбор.СвОЭДОтпр.ИдЭДО");
                this.id = value;
            }
        }

        private string orgName = null;
        private string inn = null;
        private string id = null;
    }
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class TotalToPay {
        [System.Xml.Serialization.XmlAttributeAttribute("СтТовБезНДСВсего")]
        public string SummWithoutTaxes { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СтТовУчНалВсего")]
        public string TotalSumm {
            get {
                return this.totalSumm;
            }
            set {
                if (string.IsNullOrEmpty(value)) throw new ArgumentNullException("ВсегоУм(Увел).СтТовУчНалВсего");
                // Required, at most 19 characters; only the string's length is checked, not its
                // numeric format.
                if (value.Length < 1 || value.Length > 19) throw new ArgumentOutOfRangeException("ВсегоУм(Увел).СтТовУчНалВсего");
                this.totalSumm = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СумНал")]
        public VatSumm VatSumm { get; set; }

        private string totalSumm = null;
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class VatSumm {
        /// <summary>
        /// XmlSerializer picks the element from the runtime type: БезНДС for a VatWithoutValue,
        /// СумНДС for a decimal.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("БезНДС", typeof(VatWithoutValue))]
        [System.Xml.Serialization.XmlElementAttribute("СумНДС", typeof(decimal))]
        public object Summ { get; set; }

        /// <summary>
        /// A VatWithoutValue gives fixed text, and a decimal is formatted to two places in the
        /// current culture, e.g. 1234.5m gives "1234.50" and 3.456m gives "3.46"; null or any other
        /// type gives an empty string.
        /// </summary>
        public override string ToString() {
            if (Summ is VatWithoutValue) return "без НДС";
            if (Summ is decimal) return string.Format("{0:0.00}", Summ);
            return string.Empty;
        }
    }

    #pragma warning restore 1591
}
