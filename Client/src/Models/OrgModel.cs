/*
 * Plain data holders with no validation and no links between them. OrgModel carries identifiers,
 * address parts, person name parts and three status flags. PersonalInfo holds a family name, name
 * and second name, and LegalInfo holds a name and KPP.
 */
namespace Client.Models
{
    public class OrgModel
    {
        /// <summary>
        /// Every string member is null until assigned; callers must handle null for any part they
        /// did not fill.
        /// </summary>
        public string CompanyId { get; set; }
        public string CompanyName { get; set; }
        public string INN { get; set; }
        public string KPP { get; set; }
        public string OGRN { get; set; }
        public string City { get; set; }
        public string Area { get; set; }
        public string Street { get; set; }
        public string CodeRegion { get; set; }
        public string PostIndex { get; set; }
        public string Settlement { get; set; }
        public string House { get; set; }
        public string Building { get; set; }
        public string Apartment { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string SecondName { get; set; }
        public string ForeignAddress { get; set; }
        public string CountryCode { get; set; }
        /// <summary>
        /// These three booleans are independent and default to false; nothing here keeps them
        /// consistent, so both IsActive and IsDeleted can be true.
        /// </summary>
        public bool IsActive { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsPersonal { get; set; }
    }

    /// <summary>
    /// Private backing fields with pass-through properties act like auto-properties: no checks, and
    /// null until set.
    /// </summary>
    public class PersonalInfo
    {
        private string familyField;

        private string nameField;

        private string secondNameField;

        public string Family
        {
            get
            {
                return this.familyField;
            }
            set
            {
                this.familyField = value;
            }
        }

        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        public string SecondName
        {
            get
            {
                return this.secondNameField;
            }
            set
            {
                this.secondNameField = value;
            }
        }
    }

    /// <summary>
    /// Same pattern as PersonalInfo: the getters return whatever was last assigned, or null.
    /// </summary>
    public class LegalInfo
    {
        private string nameField;

        private string kppField;

        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        public string Kpp
        {
            get
            {
                return this.kppField;
            }
            set
            {
                this.kppField = value;
            }
        }
    }
}
