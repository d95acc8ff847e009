using System;

namespace Client
{
    public static partial class InfoGetter
    {
        /// <summary>
        /// Логин - это пользователь, вошедший в программу
        /// </summary>
        public static bool IsThisIsCurrentUser(string userLogin)
        {
            return string.Equals(ClientInfo.Login, userLogin, StringComparison.OrdinalIgnoreCase);
        }
    }
}
