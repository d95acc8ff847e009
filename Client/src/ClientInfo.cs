/*
 * Keeps, as process-wide static state, the logged-in user's login and permissions and their
 * organization's requisites, address and person name, for any code to read without passing objects
 * around. GetOrgData fills everything from the operator behind an IClientProfile. Until it runs,
 * every string is null and IsPersonal is false. Each later call overwrites all values, so readers
 * see the data of the most recent call.
 */
using System.Collections.Generic;
using Client.Models;

namespace Client
{
    /// <summary>
    /// Сведения об организации и пользователе, вошедшем в программу
    /// </summary>
    public static class ClientInfo
    {
        public static string CompanyId { get; set; }
        public static string CompanyName { get; set; }
        public static string INN { get; set; }
        public static string KPP { get; set; }
        public static string OGRN { get; set; }
        public static string PostIndex { get; set; }
        public static string CodeRegion { get; set; }
        public static string Area { get; set; }
        public static string City { get; set; }
        public static string Settlement { get; set; }
        public static string Street { get; set; }
        public static string House { get; set; }
        public static string Building { get; set; }
        public static string Apartment { get; set; }
        public static string LastName { get; set; }
        public static string FirstName { get; set; }
        public static string SecondName { get; set; }
        public static bool IsPersonal { get; set; }

        /// <summary>
        /// Логин пользователя
        /// </summary>
        public static string Login { get; set; }

        public static IEnumerable<PermissionEnum> Permissions { get; set; }

        public static GlobalPermissions GlobalPermissions { get; set; }

        /// <summary>
        /// Получает у оператора сведения о пользователе и его организации
        /// </summary>
        public static void GetOrgData(IClientProfile clientProfile)
        {
            // The organization is looked up by the id the operator returns for the current
            // session, so two operator calls are made for the organization alone.
            var user = clientProfile.Operator._GetUserInfo();
            var org = clientProfile.Operator._GetOrgInfo(clientProfile.Operator._GetOrgId());

            // Assignment starts only after both the user and organization requests have returned,
            // so an exception from either leaves the previous values untouched rather than
            // half-updated.
            Login = user.Login;
            Permissions = user.Permissions;
            // GlobalPermissions is computed once from the user object here. Assigning Permissions
            // later by hand does not recompute it.
            GlobalPermissions = user.GetGlobalPermissions();

            CompanyId = org.CompanyId;
            CompanyName = org.CompanyName;
            INN = org.INN;
            KPP = org.KPP;
            OGRN = org.OGRN;
            PostIndex = org.PostIndex;
            CodeRegion = org.CodeRegion;
            Area = org.Area;
            City = org.City;
            Settlement = org.Settlement;
            Street = org.Street;
            House = org.House;
            Building = org.Building;
            Apartment = org.Apartment;
            LastName = org.LastName;
            FirstName = org.FirstName;
            SecondName = org.SecondName;
            IsPersonal = org.IsPersonal;
        }
    }
}
