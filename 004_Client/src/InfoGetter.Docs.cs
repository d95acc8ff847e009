using Client.Models;

namespace Client
{
    /// <summary>
    /// Сведения для показа в окнах программы
    /// </summary>
    public static partial class InfoGetter
    {
        /// <summary>
        /// Название организации или ФИО индивидуального предпринимателя
        /// </summary>
        public static string GetOrgName(OrgModel orgModel)
        {
            return orgModel.IsPersonal
                ? string.Join(" ", orgModel.LastName, orgModel.FirstName, orgModel.SecondName).Trim()
                : orgModel.CompanyName;
        }
    }
}
