/*
 * Represents one ИнфСведДенОбяз row inside SellerInfoAboutGos, which holds these rows as a
 * repeated element array. Every member maps to an attribute of that row element. The string codes
 * pass through as text, while CashType and SummAvans are value types.
 */
using System.Xml.Serialization;

namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPOK
{

    public class InfoMoneyObligations
    {

        /// <summary>
        /// The row number is a string rather than an int, so neither ordering nor uniqueness across
        /// rows is enforced here.
        /// </summary>
        private string номСтрField;

        private string кодОбъектФАИПField;

        /// <summary>
        /// CashType is an enum with no Specified companion, so ВидСредств is written on every
        /// serialization, and a field that was never set holds the enum's zero value.
        /// </summary>
        private CashType видСредствField;

        private string кодПокБюджКлассField;

        private string кодЦелиПокупField;

        /// <summary>
        /// A decimal defaults to 0, and with no matching Specified member XmlSerializer always
        /// writes СумАванс. An advance that was never set therefore appears as 0 instead of being
        /// omitted.
        /// </summary>
        private decimal сумАвансField;

        [System.Xml.Serialization.XmlAttributeAttribute("НомСтр")]
        public string RowNumber
        {
            get
            {
                return this.номСтрField;
            }
            set
            {
                this.номСтрField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("КодОбъектФАИП")]
        public string FAIPCode
        {
            get
            {
                return this.кодОбъектФАИПField;
            }
            set
            {
                this.кодОбъектФАИПField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ВидСредств")]
        public CashType CashType
        {
            get
            {
                return this.видСредствField;
            }
            set
            {
                this.видСредствField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("КодПокБюджКласс")]
        public string Code
        {
            get
            {
                return this.кодПокБюджКлассField;
            }
            set
            {
                this.кодПокБюджКлассField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("КодЦелиПокуп")]
        public string TargetCode
        {
            get
            {
                return this.кодЦелиПокупField;
            }
            set
            {
                this.кодЦелиПокупField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("СумАванс")]
        public decimal SummAvans
        {
            get
            {
                return this.сумАвансField;
            }
            set
            {
                this.сумАвансField = value;
            }
        }
    }
}
