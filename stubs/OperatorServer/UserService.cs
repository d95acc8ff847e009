// Stand-in for the operator's UserService (.../userservice.asmx): the web methods the client calls.
using System.ServiceModel;
using OperatorServer.UserApi;

namespace OperatorServer
{
    [ServiceContract(Name = "UserServiceSoap", Namespace = Ns.Value)]
    public interface IUserService
    {
        [OperationContract(Action = Ns.Value + "Authorization")] AuthResult Authorization(string login, string password);
        [OperationContract(Action = Ns.Value + "GetOrgId2")] GetOrgIdResult GetOrgId2(string login, string password);
        [OperationContract(Action = Ns.Value + "CreateDoc2")] CreateDocResult CreateDoc2(string login, string password, string docName, byte[] docData, byte[] signature, string docType);
        [OperationContract(Action = Ns.Value + "SendDoc3")] BaseResult SendDoc3(string login, string password, string docId, string mchdId);
        [OperationContract(Action = Ns.Value + "GetDocContent2")] GetBinaryDataResult GetDocContent2(string login, string password, string docId);
        [OperationContract(Action = Ns.Value + "GetDocSignature2")] GetBinaryDataResult GetDocSignature2(string login, string password, string docId);
        [OperationContract(Action = Ns.Value + "GetDocListFromDate2")] GetIdListResult GetDocListFromDate2(string login, string password, string[] docType, DateTime fromDate);
        [OperationContract(Action = Ns.Value + "GetDocListFromDateAndRowVersion2")] GetIdListResult GetDocListFromDateAndRowVersion2(string login, string pswd, string[] docType, DateTime fromDate, byte[] rowVersion);
        [OperationContract(Action = Ns.Value + "GetDocListMissTickets")] GetIdListResult GetDocListMissTickets(string login, string pswd, int top, bool isSendIzv, DateTime fromDate);
        [OperationContract(Action = Ns.Value + "GetDocReceiptList2")] GetIdListResult GetDocReceiptList2(string login, string password, string docId);
        [OperationContract(Action = Ns.Value + "SendDocReceipt3")] BaseResult SendDocReceipt3(string login, string password, string parentDocId, string receiptId, string receiptName, byte[] receiptData, byte[] receiptSignature, string receiptType, string mchdId);
        [OperationContract(Action = Ns.Value + "GetOrgInfo2")] GetOrgInfoResult GetOrgInfo2(string login, string password, string orgId);
        [OperationContract(Action = Ns.Value + "GetOperatorInfo2")] GetOperatorInfoResult GetOperatorInfo2(string login, string password);
        [OperationContract(Action = Ns.Value + "SendNotification2")] BaseResult SendNotification2(string login, string password, string recepientOrgId, NotificationType notificationType, string docId, string message);
        [OperationContract(Action = Ns.Value + "GetNotifications2")] NotificationResult GetNotifications2(string login, string password);
        [OperationContract(Action = Ns.Value + "SetNotificationRead2")] BaseResult SetNotificationRead2(string login, string password, string notificationId);
        [OperationContract(Action = Ns.Value + "GetUserInfo2")] GetUserInfoResult GetUserInfo2(string login, string password);
        [OperationContract(Action = Ns.Value + "GetNotificationSet2")] NotificationSetResult GetNotificationSet2(string login, string password);
        [OperationContract(Action = Ns.Value + "SetNotificationSet2")] BoolResult SetNotificationSet2(string login, string password, NotificationSet notificationSet);
        [OperationContract(Action = Ns.Value + "AddNewMCHD2")] GetStringResult AddNewMCHD2(string login, string password, string mchdName, byte[] mchdContent, byte[] mchdSign);
    }

    public class UserService : IUserService
    {
        readonly Store store;
        public UserService(Store store) { this.store = store; }

        /// <summary>Runs f under the store's lock; an OpError becomes the result's ResultCode and Comment.</summary>
        T Run<T>(Func<T> f) where T : BaseResult, new()
        {
            lock (store.Lock)
            {
                try { return f(); }
                catch (OpError e) { Console.WriteLine("error " + e.Code + ": " + e.Message); return new T { ResultCode = e.Code, Comment = e.Message }; }
            }
        }

        User P(string login, string password) => store.CheckPassword(login, password);

        public AuthResult Authorization(string login, string password) => Run(() => new AuthResult { Token = store.Authorize(login, password) });

        public GetOrgIdResult GetOrgId2(string login, string password) => Run(() => new GetOrgIdResult { OrgId = P(login, password).OrgId });

        CreateDocResult Create(User u, string docName, byte[] docData, byte[] signature, string docType) =>
            new CreateDocResult { DocId = store.CreateDoc(u, docName, docData, signature, docType).Id };
        public CreateDocResult CreateDoc2(string login, string password, string docName, byte[] docData, byte[] signature, string docType) =>
            Run(() => Create(P(login, password), docName, docData, signature, docType));

        public BaseResult SendDoc3(string login, string password, string docId, string mchdId) =>
            Run(() => { store.SendDoc(P(login, password), docId, mchdId); return new BaseResult(); });

        public static int Status(Doc d) => !d.IsSent ? 1 : d.DeliveryDate == default ? 2 : 3;
        public static string StatusText(Doc d) => new[] { "", "Создан", "Отправлен", "Доставлен" }[Status(d)];

        public GetBinaryDataResult GetDocContent2(string login, string password, string docId) =>
            Run(() => new GetBinaryDataResult { Value = store.Content(P(login, password), docId) });
        public GetBinaryDataResult GetDocSignature2(string login, string password, string docId) =>
            Run(() => new GetBinaryDataResult { Value = store.GetDoc(P(login, password), docId).Signature });

        GetIdListResult Ids(IEnumerable<Doc> docs) => new GetIdListResult { IdList = docs.Select(d => d.Id).ToArray() };
        public GetIdListResult GetDocListFromDate2(string login, string password, string[] docType, DateTime fromDate) =>
            Run(() => Ids(store.List(P(login, password), docType, fromDate)));
        public GetIdListResult GetDocListFromDateAndRowVersion2(string login, string pswd, string[] docType, DateTime fromDate, byte[] rowVersion) =>
            Run(() => Ids(store.List(P(login, pswd), docType, fromDate).Where(d => d.RowVersion > Store.RowVersionValue(rowVersion))));
        public GetIdListResult GetDocListMissTickets(string login, string pswd, int top, bool isSendIzv, DateTime fromDate) =>
            Run(() => new GetIdListResult { IdList = store.ListMissTickets(P(login, pswd), top, isSendIzv, fromDate) });

        public GetIdListResult GetDocReceiptList2(string login, string password, string docId) =>
            Run(() => new GetIdListResult { IdList = store.Receipts(P(login, password), docId) });

        public BaseResult SendDocReceipt3(string login, string password, string parentDocId, string receiptId, string receiptName, byte[] receiptData, byte[] receiptSignature, string receiptType, string mchdId) =>
            Run(() => { store.SendReceipt(P(login, password), parentDocId, receiptId, receiptName, receiptData, receiptSignature, receiptType, mchdId); return new BaseResult(); });

        static OrgInfo OrgWire(Org o) => new OrgInfo
        {
            Id = o.Id, Name = o.Name, Inn = o.Inn, Kpp = o.Kpp, Ogrn = o.Ogrn, IsPersonal = o.IsPersonal, LastName = o.LastName,
            FirstName = o.FirstName, SecondName = o.SecondName, PostIndex = o.PostIndex, RegionCode = o.RegionCode, Area = o.Area,
            City = o.City, Settlement = o.Settlement, Street = o.Street, House = o.House, Building = o.Building, Apartment = o.Apartment,
            CountryCode = o.CountryCode, IsActive = o.IsActive
        };
        public GetOrgInfoResult GetOrgInfo2(string login, string password, string orgId) =>
            Run(() => { P(login, password); return new GetOrgInfoResult { OrgInfo = OrgWire(store.FindOrg(orgId)) }; });

        GetOperatorInfoResult Oper()
        {
            var o = store.S.Operator;
            return new GetOperatorInfoResult { Id = o.Id, FullName = o.FullName, ShortName = o.ShortName, Inn = o.Inn };
        }
        public GetOperatorInfoResult GetOperatorInfo2(string login, string password) => Run(() => { P(login, password); return Oper(); });

        BaseResult Notify(User u, string recepientOrgId, NotificationType type, string docId, string message)
        {
            store.FindOrg(recepientOrgId);
            if (!string.IsNullOrEmpty(docId)) store.GetDoc(u, docId);
            store.S.Notifications.Add(new Note
            {
                Id = Guid.NewGuid().ToString(), CreateDate = DateTime.Now, Type = (int)type, Message = message,
                SenderOrgId = u.OrgId, RecipientOrgId = recepientOrgId, DocId = docId
            });
            store.Save();
            return new BaseResult();
        }
        public BaseResult SendNotification2(string login, string password, string recepientOrgId, NotificationType notificationType, string docId, string message) =>
            Run(() => Notify(P(login, password), recepientOrgId, notificationType, docId, message));

        NotificationResult Notes(User u) => new NotificationResult
        {
            Notifications = store.S.Notifications.Where(n => n.RecipientOrgId == u.OrgId).Select(n => new NotificationInfo
            {
                Id = n.Id, CreateDate = n.CreateDate, Type = (NotificationType)n.Type, Message = n.Message, IsRead = n.IsRead,
                SenderOrgId = n.SenderOrgId, SenderOrgName = store.S.Orgs.FirstOrDefault(o => o.Id == n.SenderOrgId)?.Name ?? store.S.Operator.ShortName,
                RecipientOrgId = n.RecipientOrgId, DocId = n.DocId
            }).ToArray()
        };
        public NotificationResult GetNotifications2(string login, string password) => Run(() => Notes(P(login, password)));

        BaseResult Read(User u, string id)
        {
            var n = store.S.Notifications.FirstOrDefault(x => x.Id == id && x.RecipientOrgId == u.OrgId)
                ?? throw new OpError(OpError.BadParams, "Нет уведомления " + id);
            n.IsRead = true;
            store.Save();
            return new BaseResult();
        }
        public BaseResult SetNotificationRead2(string login, string password, string notificationId) => Run(() => Read(P(login, password), notificationId));

        static GetUserInfoResult UserWire(User u) => new GetUserInfoResult
        {
            UserInfo = new UserInfo
            {
                Login = u.Login, OrgId = u.OrgId, LastName = u.LastName, FirstName = u.FirstName, SecondName = u.SecondName, Title = u.Title,
                Email = u.Email, Phone = u.Phone, IsBlocked = u.IsBlocked, Permissions = u.Permissions.ToArray(),
                SignerType = u.IsNaturalPerson ? CompanySignerType.NaturalPerson : CompanySignerType.LegalEntity
            }
        };
        public GetUserInfoResult GetUserInfo2(string login, string password) => Run(() => UserWire(P(login, password)));

        static NotificationSetResult NoteSet(User u) => new NotificationSetResult
        {
            NotificationSet = new NotificationSet { NeedNotificate = u.NeedNotificate, PeriodInMinutes = u.PeriodInMinutes, Email = u.Email }
        };
        BoolResult SetNoteSet(User u, NotificationSet s)
        {
            if (s == null || s.PeriodInMinutes < 0) throw new OpError(OpError.BadParams, "Неверные настройки уведомлений");
            u.NeedNotificate = s.NeedNotificate; u.PeriodInMinutes = s.PeriodInMinutes;
            if (!string.IsNullOrEmpty(s.Email)) u.Email = s.Email;
            store.Save();
            return new BoolResult { Value = true };
        }
        public NotificationSetResult GetNotificationSet2(string login, string password) => Run(() => NoteSet(P(login, password)));
        public BoolResult SetNotificationSet2(string login, string password, NotificationSet notificationSet) => Run(() => SetNoteSet(P(login, password), notificationSet));

        GetStringResult AddMchd(User u, string name, byte[] content, byte[] sign)
        {
            if (string.IsNullOrEmpty(name) || content == null || content.Length == 0) throw new OpError(OpError.BadParams, "Нет файла МЧД");
            if (sign == null || sign.Length == 0) throw new OpError(OpError.BadParams, "Нет подписи МЧД");
            if (!Store.SignatureValid(content, sign)) throw new OpError(OpError.BadSignature, "Подпись МЧД неверна");
            var m = new Mchd { Guid = Guid.NewGuid().ToString(), OrgId = u.OrgId, FileName = name, CreateDate = DateTime.Now, Content = content, Signature = sign };
            store.S.Mchds.Add(m);
            store.Save();
            return new GetStringResult { Value = m.Guid };
        }
        public GetStringResult AddNewMCHD2(string login, string password, string mchdName, byte[] mchdContent, byte[] mchdSign) =>
            Run(() => AddMchd(P(login, password), mchdName, mchdContent, mchdSign));
    }
}
