namespace Client.Classes
{
    /// <summary>
    /// Класс, содержащий описание организации, указанной в качестве получателя платежа
    /// </summary>
    public class ConsigneeOrgInfo
    {
        /// <summary>
        /// Наименование организации, указанной в качестве получателя платежа
        /// </summary>
        public string OrgName
        {
            // Auto-property with no checks; null and empty names are stored as given, so callers
            // must validate before use.
            get;
            set;
        }

        /// <summary>
        /// Основание деятельности получателя платежа
        /// </summary>
        public string FoundationAuthority
        {
            // Free text with no format enforced here; it is kept alongside OrgName and set
            // independently of it.
            get;
            set;
        }
    }
}
