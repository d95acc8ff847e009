/*
 * Wraps the additional-info and user services for organization users, operator notifications and
 * the proxy. Each call passes the stored login and password, passes the reply through CheckAdd or
 * Check, and maps it to client models. SetProxy builds one proxy object and assigns it to both
 * service clients.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Client.Models;

namespace Client
{
    /// <summary>
    /// Пользователи организации, уведомления оператора и прокси-сервер
    /// </summary>
    public partial class SoapInfo
    {
        public bool _BlockUnblockUser(string userLogin)
        {
            return CheckAdd(additionalInfo.BlockUnblockUser(login, password, userLogin)).Value;
        }

        public List<ClientModel> _GetUsers()
        {
            // A missing user array gives an empty list instead of failing.
            var users = CheckAdd(additionalInfo.GetUsers(login, password)).Users ?? new AdditionalInfo.UserInfo[0];
            // Permission strings that are not names of PermissionEnum members are dropped rather
            // than raising an error. A null permission array gives an empty list.
            return users.Select(u => new ClientModel
            {
                Login = u.Login,
                LastName = u.LastName,
                FirstName = u.FirstName,
                SecondName = u.SecondName,
                Title = u.Title,
                Email = u.Email,
                Phone = u.Phone,
                IsBlocked = u.IsBlocked,
                Permissions = (u.Permissions ?? new string[0])
                    .Where(p => Enum.IsDefined(typeof(PermissionEnum), p))
                    .Select(p => (PermissionEnum)Enum.Parse(typeof(PermissionEnum), p)).ToList()
            }).ToList();
        }

        public string _AddUser(byte[] application, byte[] signature)
        {
            return CheckAdd(additionalInfo.AddUser(login, password, application, signature)).Comment;
        }

        public List<UserPostMessage> _GetNotifications()
        {
            // Missing notifications give an empty list. IsRead is mapped to NotShowAgain, and the
            // type is kept as its string form.
            var notifications = Check(userService.GetNotifications2(login, password)).Notifications ?? new UserService.NotificationInfo[0];
            return notifications.Select(n => new UserPostMessage
            {
                id = n.Id,
                CreateDate = n.CreateDate,
                Message = n.Message,
                NotShowAgain = n.IsRead,
                RelatedDocId = n.DocId,
                SenderOrgId = n.SenderOrgId,
                SenderOrg = n.SenderOrgName,
                ReceiverOrgId = n.RecipientOrgId,
                TypeMessageString = n.Type.ToString()
            }).ToList();
        }

        public void SetProxy(Set set)
        {
            // Without UseProxy this stays null, and that null is assigned to both clients,
            // replacing any proxy set before.
            IWebProxy proxy = null;
            if (set.UseProxy)
            {
                // The system proxy is used when the default is requested or no URL is given.
                // Otherwise ProxyPort sets the port: 3128 gives port 3128, while 0 gives -1, which
                // makes UriBuilder use the scheme's default port.
                proxy = set.UseDefaultProxy || string.IsNullOrEmpty(set.ProxyUrl)
                    ? WebRequest.GetSystemWebProxy()
                    : new WebProxy(new UriBuilder(set.ProxyUrl) { Port = set.ProxyPort > 0 ? set.ProxyPort : -1 }.Uri);
                // With UseProxyLogin set, the login, password and domain from the settings are
                // used; otherwise the default credentials of the current process apply.
                proxy.Credentials = set.UseProxyLogin
                    ? new NetworkCredential(set.ProxyLogin, set.ProxyPassword, set.ProxyDomain)
                    : CredentialCache.DefaultCredentials;
            }
            userService.Proxy = proxy;
            additionalInfo.Proxy = proxy;
        }
    }
}
