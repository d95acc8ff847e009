/*
 * Holds a person's surname, given name and patronymic as XML attributes. The setters check
 * lengths, so bad values are rejected both by code and by the XML deserializer, which assigns
 * through them.
 */
namespace Ru.TorvaTro.Nalog.Common {
    using System.Xml.Serialization;
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PersonName {
        
        [System.Xml.Serialization.XmlAttributeAttribute("Фамилия")]
        public string FamilyName {
            get {
                return this.familyNameField;
            }
            // The surname is required: null, empty or longer than 60 characters throws
            // ArgumentOutOfRangeException. The given name follows the same rule.
            set {
                if ((string.IsNullOrEmpty(value)))
                    throw new System.ArgumentOutOfRangeException("Фамилия");
                if ((value.Length < 1)
                            || (value.Length > 60))
                    throw new System.ArgumentOutOfRangeException("Фамилия");
                this.familyNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Имя")]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                if ((string.IsNullOrEmpty(value)))
                    throw new System.ArgumentOutOfRangeException("Имя");
                if ((value.Length < 1)
                            || (value.Length > 60))
                    throw new System.ArgumentOutOfRangeException("Имя");
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Отчество")]
        public string MiddleName {
            get {
                return this.middleNameField;
            }
            set {
                // The patronymic is optional: an empty string is stored as null, so the attribute
                // is left out of the XML. A non-empty value over 60 characters still throws.
                if ((string.IsNullOrEmpty(value)))
                    value = null;
                else if ((value.Length < 1)
                            || (value.Length > 60))
                    throw new System.ArgumentOutOfRangeException("Отчество");
                this.middleNameField = value;
            }
        }

        public override string ToString() {
            // Joins the three parts with single spaces, so with no patronymic the result ends in a
            // space after the given name.
            return string.Format("{0} {1} {2}", this.familyNameField, this.nameField, this.middleNameField);
        }

        private string familyNameField;
        private string nameField;
        private string middleNameField;
    }
}
