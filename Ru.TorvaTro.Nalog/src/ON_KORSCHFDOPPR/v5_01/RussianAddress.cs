/*
 * A structured address as nine optional string attributes, from Индекс down to Кварт, used as the
 * АдрРФ choice of Address. No field is parsed or checked, and none depends on another. A null
 * field is left out and an empty one is written empty, so any subset of fields can be sent.
 */
namespace Ru.TorvaTro.Nalog.ON_KORSCHFDOPPR.v5_01 {
    using System.Xml.Serialization;

    public class RussianAddress
    {

        private string индексField;

        private string кодРегионField;

        private string районField;

        private string городField;

        private string населПунктField;

        private string улицаField;

        private string домField;

        private string корпусField;

        private string квартField;

        /// <summary>
        /// Index is kept as text, so whatever characters are set, including leading zeros, are
        /// written exactly.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("Индекс")]
        public string Index
        {
            get
            {
                return this.индексField;
            }
            set
            {
                this.индексField = value;
            }
        }

        /// <summary>
        /// RegionCode is likewise text, and its width and padding are whatever the caller supplies.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("КодРегион")]
        public string RegionCode
        {
            get
            {
                return this.кодРегионField;
            }
            set
            {
                this.кодРегионField = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute("Район")]
        public string Area
        {
            get
            {
                return this.районField;
            }
            set
            {
                this.районField = value;
            }
        }

        /// <summary>
        /// City and Locality are separate attributes. The class neither requires either one nor
        /// stops both from being set.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("Город")]
        public string City
        {
            get
            {
                return this.городField;
            }
            set
            {
                this.городField = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute("НаселПункт")]
        public string Locality
        {
            get
            {
                return this.населПунктField;
            }
            set
            {
                this.населПунктField = value;
            }
        }

        /// <summary>
        /// Street is written verbatim, with no trimming.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("Улица")]
        public string Street
        {
            get
            {
                return this.улицаField;
            }
            set
            {
                this.улицаField = value;
            }
        }

        /// <summary>
        /// House, Building and Quarter are independent strings, so a value containing letters or
        /// slashes is written as is.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("Дом")]
        public string House
        {
            get
            {
                return this.домField;
            }
            set
            {
                this.домField = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute("Корпус")]
        public string Building
        {
            get
            {
                return this.корпусField;
            }
            set
            {
                this.корпусField = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute("Кварт")]
        public string Quarter
        {
            get
            {
                return this.квартField;
            }
            set
            {
                this.квартField = value;
            }
        }
    }
}
