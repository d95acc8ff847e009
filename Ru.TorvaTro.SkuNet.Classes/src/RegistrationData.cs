/*
 * Carries registration input as independent auto-properties with no validation. Reference
 * properties start null and both flags start false until they are assigned.
 */
namespace Ru.TorvaTro.SkuNet.Classes.src
{
    public class RegistrationData
    {
        public string Inn
        {
            set;
            get;
        }
        public string OrgName
        {
            set;
            get;
        }
        public string Ogrn
        {
            set;
            get;
        }
        public string CertificateBase64
        {
            set;
            get;
        }
        /// <summary>
        /// Nothing ties IsPersonal to which of PersonalInfo or LegalInfo is filled; both, either or
        /// neither may be set.
        /// </summary>
        public bool IsPersonal
        {
            set;
            get;
        }
        public ContragentPersonalInfo PersonalInfo
        {
            set;
            get;
        }
        public ContragentLegalInfo LegalInfo
        {
            set;
            get;
        }
        /// <summary>
        /// IsForeignAddress is likewise set independently of the two address properties below.
        /// </summary>
        public bool IsForeignAddress
        {
            set;
            get;
        }
        public Address RussianAddress
        {
            set;
            get;
        }
        public Address ForeignAddress
        {
            set;
            get;
        }
        public string eMail
        {
            set;
            get;
        }
    }
}
