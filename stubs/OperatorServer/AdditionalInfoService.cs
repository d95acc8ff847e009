// Stand-in for the operator's AdditionalInfo service (.../AdditionalInfo.asmx): what UserService has no
// method for (certificate hashes, login info, users and their rights, document details, the client's
// local-database marks). Every method takes (login, password).
using System.ServiceModel;
using System.Xml;
using OperatorServer.Additional;

namespace OperatorServer
{
    [ServiceContract(Name = "AdditionalInfoSoap", Namespace = Ns.Value)]
    public interface IAdditionalInfo
    {
        [OperationContract(Action = Ns.Value + "GetCertHashes")] GetCertHashesResult GetCertHashes(string login, string password);
        [OperationContract(Action = Ns.Value + "PutLoginInfo")] BoolResult PutLoginInfo(string login, string password, string version, string installPath);
        [OperationContract(Action = Ns.Value + "SetPermissions")] BoolResult SetPermissions(string login, string password, string userLogin, string[] permissions);
        [OperationContract(Action = Ns.Value + "BlockUnblockUser")] BoolResult BlockUnblockUser(string login, string password, string userLogin);
        [OperationContract(Action = Ns.Value + "GetUsers")] GetUsersResult GetUsers(string login, string password);
        [OperationContract(Action = Ns.Value + "AddUser")] BoolResult AddUser(string login, string password, byte[] application, byte[] signature);
        [OperationContract(Action = Ns.Value + "GetDocumentInfo")] GetDocumentInfoResult GetDocumentInfo(string login, string password, string docId);
        [OperationContract(Action = Ns.Value + "GetDocsNotInLDBfromDate")] GetIdListResult GetDocsNotInLDBfromDate(string login, string password, DateTime? fromDate);
        [OperationContract(Action = Ns.Value + "SetDocsInLDB")] BoolResult SetDocsInLDB(string login, string password, string[] docIds);
    }

    public class AdditionalInfoService : IAdditionalInfo
    {
        readonly Store store;
        public AdditionalInfoService(Store store) { this.store = store; }

        T Run<T>(Func<T> f) where T : BaseResult, new()
        {
            lock (store.Lock)
            {
                try { return f(); }
                catch (OpError e) { Console.WriteLine("error " + e.Code + ": " + e.Message); return new T { ResultCode = e.Code, Comment = e.Message }; }
            }
        }

        User P(string login, string password) => store.CheckPassword(login, password);

        public GetCertHashesResult GetCertHashes(string login, string password) =>
            Run(() => new GetCertHashesResult { HashList = P(login, password).CertHashes.ToArray() });

        public BoolResult PutLoginInfo(string login, string password, string version, string installPath) => Run(() =>
        {
            var u = P(login, password);
            u.ClientVersion = version; u.InstallPath = installPath;
            store.Save();
            return new BoolResult { Value = true };
        });

        public BoolResult SetPermissions(string login, string password, string userLogin, string[] permissions) => Run(() =>
        {
            var admin = P(login, password);
            var u = store.Colleague(admin, userLogin);
            var list = (permissions ?? new string[0]).Distinct().ToList();
            if (u == admin && !list.Contains("CompanyAdmin")) throw new OpError(OpError.Access, "Администратор не может снять права администратора с себя");
            u.Permissions = list;
            store.Save();
            return new BoolResult { Value = true };
        });

        /// <summary>Blocks an active user, unblocks a blocked one; Value is the new blocked state.</summary>
        public BoolResult BlockUnblockUser(string login, string password, string userLogin) => Run(() =>
        {
            var admin = P(login, password);
            var u = store.Colleague(admin, userLogin);
            if (u == admin) throw new OpError(OpError.Access, "Нельзя заблокировать себя");
            u.IsBlocked = !u.IsBlocked;
            store.Save();
            return new BoolResult { Value = u.IsBlocked };
        });

        public GetUsersResult GetUsers(string login, string password) => Run(() =>
        {
            var admin = P(login, password);
            Store.Require(admin, "CompanyAdmin");
            return new GetUsersResult
            {
                Users = store.S.Users.Where(u => u.OrgId == admin.OrgId).Select(u => new UserInfo
                {
                    Login = u.Login, LastName = u.LastName, FirstName = u.FirstName, SecondName = u.SecondName, Title = u.Title,
                    Email = u.Email, Phone = u.Phone, IsBlocked = u.IsBlocked, Permissions = u.Permissions.ToArray()
                }).ToArray()
            };
        });

        public BoolResult AddUser(string login, string password, byte[] application, byte[] signature) => Run(() =>
        {
            var u = store.AddUser(P(login, password), application, signature);
            return new BoolResult { Value = true, Comment = "Логин: " + u.Login + ", пароль: " + u.Password };
        });

        public GetDocumentInfoResult GetDocumentInfo(string login, string password, string docId) => Run(() =>
        {
            var u = P(login, password);
            var d = store.Deliver(u, store.GetDoc(u, docId));
            var info = new DocumentInfo
            {
                Type = d.Type, Id = d.Id, ParentId = d.ParentId, FileName = d.FileName, StatusId = UserService.Status(d),
                StatusDescription = UserService.StatusText(d), Status = UserService.StatusText(d), StatusType = d.IsSent ? StatusType.Success : StatusType.InProgress,
                IsSender = d.SenderId == u.OrgId, SenderId = d.SenderId, RecipientId = d.RecipientId, CreateDate = d.CreateDate,
                SendDate = d.SendDate, DeliveryDate = d.DeliveryDate, RowVersion = Store.RowVersionBytes(d.RowVersion),
                SenderOrgInfo = OrgBase(d.SenderId), ReceiptorOrgInfo = OrgBase(d.RecipientId),
                Flags = new DocFlags { Read = u.DocsInLdb.Contains(d.Id) }, Receipts = new Receipts()
            };
            foreach (var r in d.Receipts.Select(id => store.S.Docs.First(x => x.Id == id)))
            {
                var kind = (r.FileName ?? r.Type ?? "").ToUpperInvariant();
                var rc = info.Receipts;
                if (r.Slot != null) typeof(Receipts).GetProperty(r.Slot)?.SetValue(rc, r.Id);
                else if (kind.StartsWith("DP_PDPOL")) rc.pod_pol_sf = r.Id;
                else if (kind.StartsWith("DP_PDOTPR")) rc.pod_otp_sf = r.Id;
                else if (kind.StartsWith("DP_IZVPOL")) rc.izv_pol_sf = r.Id;
                else if (kind.StartsWith("DP_UVUTOCH")) rc.utoch_sf = r.Id;
                else if (kind.StartsWith("DP_PRANNUL")) rc.pr_annul = r.Id;
                else if (kind.StartsWith("DP_ERROR")) rc.dp_error = r.Id;
            }
            ReadRequisites(d.Content, info);
            return new GetDocumentInfoResult { DocInfo = info };
        });

        OrgInfoBase OrgBase(string id)
        {
            var o = store.S.Orgs.FirstOrDefault(x => x.Id == id);
            return o == null ? null : new OrgInfoBase { Id = o.Id, Name = o.Name, Inn = o.Inn, Kpp = o.Kpp };
        }

        /// <summary>Number, date and sums from a tax-service XML document (first Ном*/Дата* attribute of the
        /// document part, СтТовБезНДСВсего, СтТовУчНалВсего or an act's СумУчНДСИт, СумНал); nothing for content that is not XML.</summary>
        static void ReadRequisites(byte[] content, DocumentInfo info)
        {
            var x = new XmlDocument();
            try { x.Load(new MemoryStream(content)); }
            catch (XmlException) { return; }
            foreach (XmlElement e in x.GetElementsByTagName("*"))
                foreach (XmlAttribute a in e.Attributes)
                {
                    if (info.Number == null && a.Name.StartsWith("Ном") && e.Name != "Файл") info.Number = a.Value;
                    else if (info.Date == null && a.Name.StartsWith("Дата") && e.Name != "Файл" && e.Name != "Документ") info.Date = a.Value;
                    else if (a.Name == "СтТовБезНДСВсего") info.SummWithoutVat ??= a.Value;
                    else if (a.Name == "СтТовУчНалВсего" || a.Name == "СумУчНДСИт") info.SummWithVat ??= a.Value;
                }
            info.Vat = x.SelectSingleNode("//*[local-name()='СумНалВсего']/*[local-name()='СумНал']")?.InnerText;
        }

        public GetIdListResult GetDocsNotInLDBfromDate(string login, string password, DateTime? fromDate) =>
            Run(() => new GetIdListResult { IdList = store.NotInLdb(P(login, password), fromDate) });

        public BoolResult SetDocsInLDB(string login, string password, string[] docIds) => Run(() =>
        {
            store.SetInLdb(P(login, password), docIds);
            return new BoolResult { Value = true };
        });
    }
}
