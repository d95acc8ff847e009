/*
 * Wraps two generated web-service proxies, one for user operations and one for additional info,
 * behind IOperator, so the rest of the client works with its own models and exceptions instead of
 * service result types. _Authorization must succeed first: it stores the login and password that
 * every later call sends with its request, and until then both fields are null. Each service reply
 * passes through Check or CheckAdd, which turn a missing result or a nonzero result code into an
 * OperatorException. Otherwise the reply is handed back so its fields can be read or copied into
 * ClientModel, OrgModel, OperatorModel or NotificationSetModel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Client.Classes;
using Client.Models;

namespace Client
{
    /// <summary>
    /// Оператор ЭДО через веб-службы UserService и AdditionalInfo.
    /// Результат с ненулевым кодом возврата бросает OperatorException с кодом оператора.
    /// </summary>
    public partial class SoapInfo : IOperator
    {
        /// <summary>
        /// Both proxies are created with the instance and reused for all calls. The proxy a method
        /// calls decides whether Check or CheckAdd validates its reply.
        /// </summary>
        private readonly UserService.UserService userService = new UserService.UserService();
        private readonly AdditionalInfo.AdditionalInfo additionalInfo = new AdditionalInfo.AdditionalInfo();

        /// <summary>
        /// Set only by a successful _Authorization, and nothing here clears them, so they stay in
        /// use until the next successful authorization.
        /// </summary>
        private string login = null;
        private string password = null;

        /// <summary>
        /// Validates results from the user service proxy; it differs from CheckAdd only in its
        /// BaseResult type, because each proxy has its own. Example: ResultCode 0 returns the
        /// result unchanged, ResultCode 5 throws OperatorException with 5 and the service Comment,
        /// and a null result throws with only a message.
        /// </summary>
        private static T Check<T>(T result) where T : UserService.BaseResult
        {
            if (result == null)
                throw new OperatorException("Оператор не вернул результат");
            if (result.ResultCode != 0)
                throw new OperatorException(result.ResultCode, result.Comment);
            return result;
        }

        /// <summary>
        /// Same rules as Check, for results from the additional info proxy.
        /// </summary>
        private static T CheckAdd<T>(T result) where T : AdditionalInfo.BaseResult
        {
            if (result == null)
                throw new OperatorException("Оператор не вернул результат");
            if (result.ResultCode != 0)
                throw new OperatorException(result.ResultCode, result.Comment);
            return result;
        }

        public void _Authorization(string login, string password)
        {
            // The credentials are stored only after Check passes, so a rejected login throws and
            // keeps the previously stored credentials.
            Check(userService.Authorization(login, password));
            this.login = login;
            this.password = password;
        }

        public string[] GetCertHashes()
        {
            return CheckAdd(additionalInfo.GetCertHashes(login, password)).HashList;
        }

        public void PutLoginInfo(ClientLoginData loginData)
        {
            CheckAdd(additionalInfo.PutLoginInfo(login, password, loginData.Version, loginData.InstallPath));
        }

        public string _GetOrgId()
        {
            return Check(userService.GetOrgId2(login, password)).OrgId;
        }

        public ClientModel _GetUserInfo()
        {
            var user = Check(userService.GetUserInfo2(login, password)).UserInfo;
            var permissions = new List<PermissionEnum>();
            // A null Permissions array is treated as empty, which gives an empty permission list.
            foreach (var permission in user.Permissions ?? new string[0])
            {
                PermissionEnum value;
                // Strings that do not parse as PermissionEnum are dropped without error. Names are
                // matched case-sensitively, so "admin" does not match a member named Admin, while
                // a numeric string parses to that number even if no member has it.
                if (Enum.TryParse(permission, out value))
                    permissions.Add(value);
            }
            return new ClientModel
            {
                Login = user.Login,
                LastName = user.LastName,
                FirstName = user.FirstName,
                SecondName = user.SecondName,
                Title = user.Title,
                Email = user.Email,
                Phone = user.Phone,
                IsBlocked = user.IsBlocked,
                Permissions = permissions
            };
        }

        public string[] _GetDocListFromDate(DateTime fromDate)
        {
            return Check(userService.GetDocListFromDate2(login, password, null, fromDate)).IdList;
        }

        public string[] _GetDocListRowVersionFromDate(byte[] rowVersion, DateTime fromDate)
        {
            return Check(userService.GetDocListFromDateAndRowVersion2(login, password, null, fromDate, rowVersion)).IdList;
        }

        public string[] _GetDocListMissTickets(int top, bool isSendIzv, DateTime fromDate)
        {
            return Check(userService.GetDocListMissTickets(login, password, top, isSendIzv, fromDate)).IdList;
        }

        public string[] GetDocsNotInLDBfromDate(DateTime? fromDate)
        {
            return CheckAdd(additionalInfo.GetDocsNotInLDBfromDate(login, password, fromDate)).IdList;
        }

        public OrgModel _GetOrgInfo(string orgId)
        {
            var org = Check(userService.GetOrgInfo2(login, password, orgId)).OrgInfo;
            return new OrgModel
            {
                CompanyId = org.Id,
                CompanyName = org.Name,
                INN = org.Inn,
                KPP = org.Kpp,
                OGRN = org.Ogrn,
                IsPersonal = org.IsPersonal,
                LastName = org.LastName,
                FirstName = org.FirstName,
                SecondName = org.SecondName,
                PostIndex = org.PostIndex,
                CodeRegion = org.RegionCode,
                Area = org.Area,
                City = org.City,
                Settlement = org.Settlement,
                Street = org.Street,
                House = org.House,
                Building = org.Building,
                Apartment = org.Apartment,
                ForeignAddress = org.ForeignAddress,
                CountryCode = org.CountryCode,
                IsActive = org.IsActive,
                IsDeleted = org.IsDeleted
            };
        }

        public OperatorModel _GetOperatorInfo()
        {
            var info = Check(userService.GetOperatorInfo2(login, password));
            return new OperatorModel { Id = info.Id, FullName = info.FullName, ShortName = info.ShortName, INN = info.Inn };
        }

        public string AddNewMCHD(string name, byte[] content, byte[] sign)
        {
            return Check(userService.AddNewMCHD2(login, password, name, content, sign)).Value;
        }

        public void _SetNotifRead(string id)
        {
            Check(userService.SetNotificationRead2(login, password, id));
        }

        public byte[] _GetContent(string docId)
        {
            return Check(userService.GetDocContent2(login, password, docId)).Value;
        }

        public byte[] _GetSignature(string docId)
        {
            return Check(userService.GetDocSignature2(login, password, docId)).Value;
        }

        public void _SendDocReceiptMchd(string parentDocId, string receiptId, string receiptName, byte[] receiptData, byte[] receiptSignature, string receiptType, string mchd)
        {
            Check(userService.SendDocReceipt3(login, password, parentDocId, receiptId, receiptName, receiptData, receiptSignature, receiptType, mchd));
        }

        public string[] _GetDocReceiptList(string docId)
        {
            return Check(userService.GetDocReceiptList2(login, password, docId)).IdList;
        }

        public NotificationSetModel GetNotificationSet()
        {
            var set = Check(userService.GetNotificationSet2(login, password)).NotificationSet;
            return new NotificationSetModel { NeedNotificate = set.NeedNotificate, PeriodInMinutes = set.PeriodInMinutes, Email = set.Email };
        }

        public bool SetNotificationSet(NotificationSetModel notifSet)
        {
            // Copies the model into the proxy type field by field. The bool returned is the
            // service's Value after Check has passed, so a nonzero result code throws instead of
            // returning false.
            var set = new UserService.NotificationSet { NeedNotificate = notifSet.NeedNotificate, PeriodInMinutes = notifSet.PeriodInMinutes, Email = notifSet.Email };
            return Check(userService.SetNotificationSet2(login, password, set)).Value;
        }

        public void _SendPaperDoc(string receiverOrgId, string relatedDocId, string text)
        {
            // Sent as a notification of type PaperDocument to the receiving organization and
            // linked to relatedDocId.
            Check(userService.SendNotification2(login, password, receiverOrgId, UserService.NotificationType.PaperDocument, relatedDocId, text));
        }

        public void _SetPermissions(string userLogin, PermissionEnum[] permissions)
        {
            // Enum members are sent as their names, the same form that _GetUserInfo parses back
            // into PermissionEnum.
            CheckAdd(additionalInfo.SetPermissions(login, password, userLogin, permissions.Select(p => p.ToString()).ToArray()));
        }
    }
}
