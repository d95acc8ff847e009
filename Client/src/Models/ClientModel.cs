/*
 * Plain data holders for the client side: the signed-in user's account and certificate details,
 * postal addresses in domestic and foreign form, and the payloads of registration and new-user
 * applications. Apart from storing values, the only logic is GetGlobalPermissions. It folds a
 * fine-grained list of PermissionEnum values into the three coarse flags of GlobalPermissions. It
 * reads ClientInfo.Permissions, not the Permissions property of the instance it is called on, so
 * ClientInfo must be populated before it is called. None of these classes validates or normalises
 * what it stores.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;

namespace Client.Models
{
    /// <summary>
    /// Structured domestic address in which every part is a string kept exactly as set, with no
    /// format or presence checks, so an unset part stays null.
    /// </summary>
    public class RussianAddress
    {

        private string postIndexField;

        private string regionCodeField;

        private string areaField;

        private string cityField;

        private string settlementField;

        private string streetField;

        private string houseField;

        private string buildingField;

        private string apartmentField;

        public string PostIndex
        {
            get
            {
                return this.postIndexField;
            }
            set
            {
                this.postIndexField = value;
            }
        }

        public string RegionCode
        {
            get
            {
                return this.regionCodeField;
            }
            set
            {
                this.regionCodeField = value;
            }
        }

        public string Area
        {
            get
            {
                return this.areaField;
            }
            set
            {
                this.areaField = value;
            }
        }

        public string City
        {
            get
            {
                return this.cityField;
            }
            set
            {
                this.cityField = value;
            }
        }

        public string Settlement
        {
            get
            {
                return this.settlementField;
            }
            set
            {
                this.settlementField = value;
            }
        }

        public string Street
        {
            get
            {
                return this.streetField;
            }
            set
            {
                this.streetField = value;
            }
        }

        public string House
        {
            get
            {
                return this.houseField;
            }
            set
            {
                this.houseField = value;
            }
        }

        public string Building
        {
            get
            {
                return this.buildingField;
            }
            set
            {
                this.buildingField = value;
            }
        }

        public string Apartment
        {
            get
            {
                return this.apartmentField;
            }
            set
            {
                this.apartmentField = value;
            }
        }
    }

    /// <summary>
    /// Address outside the domestic format, made of a country code and one free-text line, neither
    /// of which is checked here.
    /// </summary>
    public class ForeignAddress
    {

        private string countryCodeField;

        private string addressField;

        public string CountryCode
        {
            get
            {
                return this.countryCodeField;
            }
            set
            {
                this.countryCodeField = value;
            }
        }

        public string Address
        {
            get
            {
                return this.addressField;
            }
            set
            {
                this.addressField = value;
            }
        }
    }

    public class ClientModel
    {
        public string Login { get; set; }
        /// <summary>
        /// The thumbprint, validity dates and owner name sit beside UserCert as separate
        /// properties, and nothing in this class derives them from the certificate or keeps them in
        /// step with it.
        /// </summary>
        public string CertThumbprint { get; set; }
        public DateTime CertDateStart { get; set; }
        public DateTime CertDateStop { get; set; }
        public string FIOCert { get; set; }
        public X509Certificate2 UserCert { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string SecondName { get; set; }
        public string Title { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public bool IsBlocked { get; set; }
        public List<PermissionEnum> Permissions { get; set; }
        /// <summary>
        /// Starts with all three flags false and sets a flag whenever any document kind's matching
        /// permission appears. Flags are only ever set, never cleared, so order and duplicates do
        /// not matter. For example, [Akt_SendDoc, Raw_ReadInbox, Raw_ReadInbox] gives Inbox = true,
        /// Outbox = false and SendDocs = true.
        /// </summary>
        public GlobalPermissions GetGlobalPermissions()
        {
            var gp = new GlobalPermissions();
            // A null list returns the all-false object instead of throwing, and an empty list
            // reaches the same result by skipping the loop.
            if (ClientInfo.Permissions == null) return gp;
            foreach (var perm in ClientInfo.Permissions)
            {
                // Values not named in any case fall through the switch with no effect, so they
                // never change a flag.
                switch (perm) 
                {
                    case PermissionEnum.T12_ReadInbox:	
                    case PermissionEnum.Akt_ReadInbox:
                    case PermissionEnum.Sfakt_ReadInbox: 
                    case PermissionEnum.Raw_ReadInbox: 
                        gp.Inbox = true;
                        break;
                        
                    case PermissionEnum.T12_ReadOutbox:	
                    case PermissionEnum.Akt_ReadOutbox: 
                    case PermissionEnum.Sfakt_ReadOutbox: 
                    case PermissionEnum.Raw_ReadOutbox: 
                        gp.Outbox = true; 
                        break;
                        
                    case PermissionEnum.T12_SendDoc:	
                    case PermissionEnum.Akt_SendDoc:
                    case PermissionEnum.Sfakt_SendDoc: 
                    case PermissionEnum.Raw_SendDoc: 
                        gp.SendDocs = true; 
                        break;
                }
                
            }
            return gp;
        }

    }
    public class Permission
    {
        
        public int Id { get; set; }
        public string Description { get; set; }
        public DateTime SetTime { get; set; }
    }
    /// <summary>
    /// These are public fields rather than properties, so TypeDescriptor-based data binding does
    /// not list them. Their initial false is what a caller sees when no matching permission exists.
    /// </summary>
    public class GlobalPermissions
    {
        public bool Inbox = false;
        public bool Outbox = false;
        public bool SendDocs = false;
    }

    /// <summary>
    /// PersonalInfo and LegalInfo, and both address types, can all be set at once, because the
    /// class ties none of them to the IsPersonal or IsForeignAddress flags.
    /// </summary>
    public class ApplicationForRegistration
    {
        public string Inn { get; set; }
        public string Ogrn { get; set; }
        public byte[] Certificate { get; set; }
        public bool IsPersonal { get; set; }
        public PersonalInfo PersonalInfo { get; set; }
        public LegalInfo LegalInfo { get; set; }
        public bool IsForeignAddress { get; set; }
        public RussianAddress RussianAddress { get; set; }
        public ForeignAddress ForeignAddress { get; set; }
        public string eMail { get; set; }
    }

    /// <summary>
    /// Minimal request carrying only certificate bytes and an e-mail string.
    /// </summary>
    public class ApplicationForNewUser
    {
        public byte[] Certificate { get; set; }
        public string eMail { get; set; }
    }
}
