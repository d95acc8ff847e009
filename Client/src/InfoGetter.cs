using System;
using Client.Models;

namespace Client
{
    /// <summary>
    /// Сведения об организациях и пользователе для показа
    /// </summary>
    public static class InfoGetter
    {
        /// <summary>
        /// Наименование организации; для физического лица (ИП) - фамилия, имя, отчество
        /// </summary>
        public static string GetOrgName(OrgModel org)
        {
            if (org.IsPersonal)
                return string.Join(" ", new[] { org.LastName, org.FirstName, org.SecondName }).Trim();
            return org.CompanyName;
        }

        /// <summary>
        /// Логин принадлежит пользователю, вошедшему в программу
        /// </summary>
        public static bool IsThisIsCurrentUser(string login)
        {
            return string.Equals(login, ClientInfo.Login, StringComparison.OrdinalIgnoreCase);
        }
    }
}
