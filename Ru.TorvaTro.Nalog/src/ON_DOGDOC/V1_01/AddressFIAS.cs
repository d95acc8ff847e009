namespace Ru.TorvaTro.Nalog.ON_DOGDOC.V1_01
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AddressFIAS
    {
        private string _region;

        private AddressElementCode _municipalityDistrict;

        private AddressElementCode _urbanSettlement;

        private AddressElementKind _city;

        private AddressElementType _planningStructureElement;

        private AddressElementType _roadNetworkElement;

        private AddressElementNumber[] _building;

        private AddressElementNumber _roomWithinBuilding;

        private AddressElementNumber _roomWithinAppartment;

        private string _garIdentifier;

        [System.Xml.Serialization.XmlElementAttribute("Регион")]
        public string Region {
            get {
                return this._region;
            }
            set {
                this._region = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("МуниципРайон")]
        public AddressElementCode MunicipalityDistrict {
            get {
                return this._municipalityDistrict;
            }
            set {
                this._municipalityDistrict = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ГородСелПоселен")]
        public AddressElementCode UrbanSettlement {
            get {
                return this._urbanSettlement;
            }
            set {
                this._urbanSettlement = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("НаселенПункт")]
        public AddressElementKind City {
            get {
                return this._city;
            }
            set {
                this._city = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ЭлПланСтруктур")]
        public AddressElementType PlanningStructureElement {
            get {
                return this._planningStructureElement;
            }
            set {
                this._planningStructureElement = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ЭлУлДорСети")]
        public AddressElementType RoadNetworkElement {
            get {
                return this._roadNetworkElement;
            }
            set {
                this._roadNetworkElement = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Здание")]
        public AddressElementNumber[] Building {
            get {
                return this._building;
            }
            set {
                this._building = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ПомещЗдания")]
        public AddressElementNumber RoomWithingBuilding {
            get {
                return this._roomWithinBuilding;
            }
            set {
                this._roomWithinBuilding = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ПомещКвартиры")]
        public AddressElementNumber RoomWithinAppartment {
            get {
                return this._roomWithinAppartment;
            }
            set {
                this._roomWithinAppartment = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ИдНом")]
        public string GARidentifier {
            get {
                return this._garIdentifier;
            }
            set {
                this._garIdentifier = value;
            }
        }
    }
}
