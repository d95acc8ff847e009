// Stand-in for the operator: organisations, users, documents, receipts, notifications and powers of
// attorney, kept in memory and saved to state.json in the data folder after every change.
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text.Json;

namespace OperatorServer
{
    /// <summary>An operator error: the code goes back in ResultCode (the client's OperatorException table).</summary>
    public class OpError : Exception
    {
        public const int Auth = 1, BadParams = 2, OtherOrg = 3, BadFormat = 5, Exists = 6, BadSignature = 7, WrongStatus = 9, Access = 10;
        public int Code { get; }
        public OpError(int code, string message) : base(message) { Code = code; }
    }

    public class Org
    {
        public string Id { get; set; } public string Name { get; set; } public string Inn { get; set; } public string Kpp { get; set; }
        public string Ogrn { get; set; } public bool IsPersonal { get; set; }
        public string LastName { get; set; } public string FirstName { get; set; } public string SecondName { get; set; }
        public string PostIndex { get; set; } public string RegionCode { get; set; } public string Area { get; set; } public string City { get; set; }
        public string Settlement { get; set; } public string Street { get; set; } public string House { get; set; }
        public string Building { get; set; } public string Apartment { get; set; }
        public string CountryCode { get; set; } public bool IsActive { get; set; }
    }

    public class User
    {
        public string Login { get; set; } public string Password { get; set; } public string OrgId { get; set; }
        public string LastName { get; set; } public string FirstName { get; set; } public string SecondName { get; set; }
        public string Title { get; set; } public string Email { get; set; } public string Phone { get; set; }
        public bool IsBlocked { get; set; } public bool IsNaturalPerson { get; set; }
        public List<string> Permissions { get; set; } = new();
        /// <summary>Certificate files (beside the seed) whose SHA-1 thumbprints are this user's hashes.</summary>
        public List<string> CertFiles { get; set; } = new();
        public List<string> CertHashes { get; set; } = new();
        public List<string> DocsInLdb { get; set; } = new();
        public bool NeedNotificate { get; set; } public int PeriodInMinutes { get; set; }
        public string ClientVersion { get; set; } public string InstallPath { get; set; } public DateTime LastLogin { get; set; }
    }

    public partial class Doc
    {
        public string Id { get; set; } public string ParentId { get; set; } public string FileName { get; set; } public string Type { get; set; }
        public string SenderId { get; set; } public string RecipientId { get; set; } public string Author { get; set; }
        public byte[] Content { get; set; } public byte[] Signature { get; set; } public string MchdId { get; set; }
        public DateTime CreateDate { get; set; } public DateTime SendDate { get; set; } public DateTime DeliveryDate { get; set; }
        public bool IsSent { get; set; } public long RowVersion { get; set; }
        public List<string> Receipts { get; set; } = new();
    }

    public class Note
    {
        public string Id { get; set; } public DateTime CreateDate { get; set; } public int Type { get; set; } public string Message { get; set; }
        public bool IsRead { get; set; } public string SenderOrgId { get; set; } public string RecipientOrgId { get; set; } public string DocId { get; set; }
    }

    public class Mchd
    {
        public string Guid { get; set; } public string OrgId { get; set; } public string FileName { get; set; } public DateTime CreateDate { get; set; }
        public byte[] Content { get; set; } public byte[] Signature { get; set; }
    }

    public class OperatorData { public string Id { get; set; } public string FullName { get; set; } public string ShortName { get; set; } public string Inn { get; set; } }

    public class State
    {
        public OperatorData Operator { get; set; } = new();
        public List<Org> Orgs { get; set; } = new();
        public List<User> Users { get; set; } = new();
        public List<Doc> Docs { get; set; } = new();
        public List<Note> Notifications { get; set; } = new();
        public List<Mchd> Mchds { get; set; } = new();
        public long RowVersion { get; set; }
    }

    public partial class Store
    {
        static readonly JsonSerializerOptions Json = new() { WriteIndented = true };
        readonly string statePath;
        readonly string certDir;
        public State S { get; }
        public object Lock { get; } = new();

        /// <summary>Loads state.json from the data folder, or the seed when there is none. The hashes of users
        /// with certificate files are read from those files at every start, so new ones from make-certs.sh count.</summary>
        public Store(string seedPath, string dataDir)
        {
            Directory.CreateDirectory(dataDir);
            statePath = Path.Combine(dataDir, "state.json");
            var from = File.Exists(statePath) ? statePath : seedPath;
            S = JsonSerializer.Deserialize<State>(File.ReadAllText(from), Json);
            certDir = Path.GetDirectoryName(Path.GetFullPath(seedPath));
            foreach (var u in S.Users.Where(x => x.CertFiles.Count > 0))
            {
                u.CertHashes.Clear();
                foreach (var f in u.CertFiles)
                {
                    var path = Path.Combine(certDir, f);
                    if (!File.Exists(path)) { Console.WriteLine("No certificate file " + path + " for " + u.Login); continue; }
                    var hash = X509CertificateLoader.LoadCertificateFromFile(path).Thumbprint.ToUpperInvariant();
                    if (!u.CertHashes.Contains(hash)) u.CertHashes.Add(hash);
                }
            }
            Save();
        }

        public void Save() => File.WriteAllText(statePath, JsonSerializer.Serialize(S, Json));

        public static byte[] RowVersionBytes(long v)
        {
            var b = BitConverter.GetBytes(v);
            if (BitConverter.IsLittleEndian) Array.Reverse(b);
            return b;
        }

        public static long RowVersionValue(byte[] b)
        {
            if (b == null || b.Length == 0) return 0;
            var c = new byte[8];
            Array.Copy(b, 0, c, 8 - Math.Min(8, b.Length), Math.Min(8, b.Length));
            if (BitConverter.IsLittleEndian) Array.Reverse(c);
            return BitConverter.ToInt64(c, 0);
        }

        // ---- sign-in ----

        public User CheckPassword(string login, string password)
        {
            var u = S.Users.FirstOrDefault(x => string.Equals(x.Login, login, StringComparison.OrdinalIgnoreCase));
            if (u == null || u.Password != password) throw new OpError(OpError.Auth, "Неверный логин или пароль");
            if (u.IsBlocked) throw new OpError(OpError.Access, "Пользователь заблокирован");
            return u;
        }

        public string Authorize(string login, string password)
        {
            var u = CheckPassword(login, password);
            var token = Guid.NewGuid().ToString("N");
            u.LastLogin = DateTime.Now;
            Save();
            return token;
        }

        public Org FindOrg(string id) => S.Orgs.FirstOrDefault(o => o.Id == id) ?? throw new OpError(OpError.BadParams, "Нет организации " + id);

        // ---- permissions ----

        /// <summary>Permission group of a document type or file name: Sfakt, Akt, T12 or Raw.</summary>
        public static string Group(string typeOrName)
        {
            var t = (typeOrName ?? "").ToUpperInvariant();
            if (t.Contains("SCHF") || t.Contains("SFAKT")) return "Sfakt";
            if (t.Contains("AKT")) return "Akt";
            if (t.Contains("TORG")) return "T12";
            return "Raw";
        }

        public static void Require(User u, string permission)
        {
            if (!u.Permissions.Contains(permission)) throw new OpError(OpError.Access, "Нет права " + permission);
        }

        // ---- documents ----

        public bool Visible(User u, Doc d)
        {
            var g = Group(d.Type ?? d.FileName);
            if (d.SenderId == u.OrgId && u.Permissions.Contains(g + "_ReadOutbox")) return true;
            return d.RecipientId == u.OrgId && d.IsSent && u.Permissions.Contains(g + "_ReadInbox");
        }

        public Doc GetDoc(User u, string docId)
        {
            var d = S.Docs.FirstOrDefault(x => string.Equals(x.Id, docId, StringComparison.OrdinalIgnoreCase))
                ?? throw new OpError(OpError.BadParams, "Нет документа " + docId);
            var main = d.ParentId == null ? d : S.Docs.First(x => x.Id == d.ParentId);
            if (main.SenderId != u.OrgId && !(main.RecipientId == u.OrgId && main.IsSent))
                throw new OpError(OpError.OtherOrg, "Документ принадлежит другой организации");
            return d;
        }

        /// <summary>Id parts of a tax-service file name R_T_A_O_date_guid: A the recipient, O the sender.</summary>
        public static (string recipient, string sender) ParseName(string fileName)
        {
            var p = Path.GetFileNameWithoutExtension(fileName ?? "").Split('_');
            if (p.Length < 5) throw new OpError(OpError.BadFormat, "Имя файла не соответствует формату: " + fileName);
            return (p[2], p[3]);
        }

        public static bool SignatureValid(byte[] content, byte[] signature)
        {
            try
            {
                var cms = new SignedCms(new ContentInfo(content), true);
                cms.Decode(signature);
                cms.CheckSignature(true);
                return true;
            }
            catch (CryptographicException) { return false; }
        }

        public Doc CreateDoc(User u, string docName, byte[] data, byte[] signature, string docType)
        {
            if (data == null || data.Length == 0 || string.IsNullOrEmpty(docName)) throw new OpError(OpError.BadParams, "Нет имени или содержимого документа");
            var (recipient, sender) = ParseName(docName);
            Require(u, Group(docType ?? docName) + "_SendDoc");
            if (sender != u.OrgId) throw new OpError(OpError.BadFormat, "Отправитель в имени файла не совпадает с организацией пользователя");
            if (S.Orgs.All(o => o.Id != recipient)) throw new OpError(OpError.BadFormat, "Получатель " + recipient + " не найден");
            if (S.Docs.Any(x => x.FileName == docName && x.ParentId == null)) throw new OpError(OpError.Exists, "Документ уже существует на сервере");
            if (signature != null && signature.Length > 0 && !SignatureValid(data, signature)) throw new OpError(OpError.BadSignature, "Подпись документа неверна");
            var d = new Doc
            {
                Id = Guid.NewGuid().ToString(), FileName = docName, Type = string.IsNullOrEmpty(docType) ? docName.Substring(0, docName.IndexOf('_', 3)) : docType,
                SenderId = sender, RecipientId = recipient, Author = u.Login, Content = data, Signature = signature,
                CreateDate = DateTime.Now, RowVersion = ++S.RowVersion
            };
            S.Docs.Add(d);
            Save();
            return d;
        }

        public void SendDoc(User u, string docId, string mchdId)
        {
            var d = GetDoc(u, docId);
            if (d.SenderId != u.OrgId || d.ParentId != null) throw new OpError(OpError.OtherOrg, "Отправить можно только свой документ");
            if (d.IsSent) throw new OpError(OpError.WrongStatus, "Документ уже отправлен");
            if (d.Signature == null || d.Signature.Length == 0) throw new OpError(OpError.WrongStatus, "Документ не подписан");
            if (u.IsNaturalPerson && string.IsNullOrEmpty(mchdId)) throw new OpError(OpError.BadParams, "Для подписи физического лица нужна МЧД");
            d.IsSent = true; d.SendDate = DateTime.Now; d.MchdId = mchdId; d.RowVersion = ++S.RowVersion;
            OperatorTicket(d, d, "DP_PDOTPR", "pod_otp_sf");
            Save();
        }

        public byte[] Content(User u, string docId) => Deliver(u, GetDoc(u, docId)).Content;

        /// <summary>The recipient's first look at a main document, at its info or its content, delivers it: the delivery
        /// date and the operator's confirmation of receipt.</summary>
        public Doc Deliver(User u, Doc d)
        {
            if (d.ParentId == null && d.RecipientId == u.OrgId && d.DeliveryDate == default)
            {
                d.DeliveryDate = DateTime.Now;
                // The recipient takes this confirmation in the same refresh; the sender, with the recipient's notice of receipt.
                OperatorTicket(d, d, "DP_PDPOL", "pod_pol_sf", false);
                Save();
            }
            return d;
        }

        /// <summary>Main documents this user may read, created since fromDate.</summary>
        public IEnumerable<Doc> List(User u, string[] docTypes, DateTime fromDate) =>
            S.Docs.Where(d => d.ParentId == null && Visible(u, d) && d.CreateDate >= fromDate
                              && (docTypes == null || docTypes.Length == 0 || docTypes.Contains(d.Type)));

        public string[] ListMissTickets(User u, int top, bool isSendIzv, DateTime fromDate) =>
            List(u, null, fromDate).Where(d =>
                    d.RecipientId == u.OrgId
                        ? isSendIzv && !d.Receipts.Select(r => S.Docs.First(x => x.Id == r)).Any(r => r.SenderId == u.OrgId)
                        : d.IsSent && d.Receipts.Count == 0)
                .Take(top > 0 ? top : int.MaxValue).Select(d => d.Id).ToArray();

        public string[] Receipts(User u, string docId) => GetDoc(u, docId).Receipts.ToArray();

        public void SendReceipt(User u, string parentDocId, string receiptId, string receiptName, byte[] data, byte[] signature, string receiptType, string mchdId)
        {
            var parent = GetDoc(u, parentDocId);
            if (parent.ParentId != null) throw new OpError(OpError.BadParams, "Квитанция не может относиться к квитанции");
            if (data == null || data.Length == 0 || signature == null || signature.Length == 0)
                throw new OpError(OpError.BadParams, "Нет содержимого или подписи квитанции");
            Require(u, Group(parent.Type) + "_SendReceipts");
            if (!SignatureValid(data, signature)) throw new OpError(OpError.BadSignature, "Подпись квитанции неверна");
            if (u.IsNaturalPerson && string.IsNullOrEmpty(mchdId)) throw new OpError(OpError.BadParams, "Для подписи физического лица нужна МЧД");
            var id = string.IsNullOrEmpty(receiptId) ? Guid.NewGuid().ToString() : receiptId;
            if (S.Docs.Any(x => string.Equals(x.Id, id, StringComparison.OrdinalIgnoreCase))) throw new OpError(OpError.Exists, "Квитанция уже существует");
            var other = parent.SenderId == u.OrgId ? parent.RecipientId : parent.SenderId;
            var receipt = new Doc
            {
                Id = id, ParentId = parent.Id, FileName = receiptName, Type = receiptType, SenderId = u.OrgId, RecipientId = other,
                Author = u.Login, Content = data, Signature = signature, MchdId = mchdId, CreateDate = DateTime.Now, SendDate = DateTime.Now,
                IsSent = true, RowVersion = ++S.RowVersion
            };
            S.Docs.Add(receipt);
            parent.Receipts.Add(id);
            parent.RowVersion = S.RowVersion;
            PlaceReceipt(parent, receipt);
            Save();
        }

        public string[] NotInLdb(User u, DateTime? fromDate) =>
            List(u, null, fromDate ?? DateTime.MinValue).Where(d => !u.DocsInLdb.Contains(d.Id)).Select(d => d.Id).ToArray();

        public void SetInLdb(User u, string[] docIds)
        {
            foreach (var id in docIds ?? new string[0])
                if (!u.DocsInLdb.Contains(id) && GetDoc(u, id) != null) u.DocsInLdb.Add(id);
            Save();
        }

        // ---- users ----

        public User Colleague(User admin, string login)
        {
            Require(admin, "CompanyAdmin");
            return S.Users.FirstOrDefault(x => x.OrgId == admin.OrgId && string.Equals(x.Login, login, StringComparison.OrdinalIgnoreCase))
                ?? throw new OpError(OpError.BadParams, "Нет пользователя " + login + " в организации");
        }

        /// <summary>Creates a user from a signed application for a new user: the application's certificate must
        /// have made the signature. Returns the new user, whose initial password is the certificate's first 8 hash digits.</summary>
        public User AddUser(User admin, byte[] application, byte[] signature)
        {
            Require(admin, "CompanyAdmin");
            if (application == null || signature == null) throw new OpError(OpError.BadParams, "Нет заявки или подписи");
            var doc = new System.Xml.XmlDocument();
            try { doc.Load(new MemoryStream(application)); }
            catch (System.Xml.XmlException) { throw new OpError(OpError.BadFormat, "Заявка не разобрана"); }
            var certB64 = doc.DocumentElement?["Certificate"]?.InnerText;
            if (string.IsNullOrEmpty(certB64)) throw new OpError(OpError.BadFormat, "В заявке нет сертификата");
            var cert = X509CertificateLoader.LoadCertificate(Convert.FromBase64String(certB64));
            var cms = new SignedCms(new ContentInfo(application), true);
            try { cms.Decode(signature); cms.CheckSignature(true); }
            catch (CryptographicException) { throw new OpError(OpError.BadSignature, "Подпись заявки неверна"); }
            if (cms.SignerInfos[0].Certificate?.Thumbprint != cert.Thumbprint) throw new OpError(OpError.BadSignature, "Заявка подписана не сертификатом из заявки");
            var hash = cert.Thumbprint.ToUpperInvariant();
            if (S.Users.Any(x => x.CertHashes.Contains(hash))) throw new OpError(OpError.Exists, "Пользователь с этим сертификатом уже есть");
            var email = doc.DocumentElement["eMail"]?.InnerText;
            var login = !string.IsNullOrEmpty(email) ? email : hash.Substring(0, 12).ToLowerInvariant();
            if (S.Users.Any(x => string.Equals(x.Login, login, StringComparison.OrdinalIgnoreCase))) throw new OpError(OpError.Exists, "Логин " + login + " занят");
            var u = new User
            {
                Login = login, Password = hash.Substring(0, 8).ToLowerInvariant(), OrgId = admin.OrgId, Email = email,
                LastName = NamePart(cert, "2.5.4.4") ?? cert.GetNameInfo(X509NameType.SimpleName, false),
                FirstName = NamePart(cert, "2.5.4.42")?.Split(' ')[0], SecondName = NamePart(cert, "2.5.4.42")?.Split(' ').Skip(1).FirstOrDefault(),
                Title = NamePart(cert, "2.5.4.12"),
                CertHashes = { hash }
            };
            S.Users.Add(u);
            Save();
            return u;
        }

        static string NamePart(X509Certificate2 cert, string oid)
        {
            foreach (var rdn in cert.SubjectName.EnumerateRelativeDistinguishedNames())
                if (rdn.GetSingleElementType().Value == oid) return rdn.GetSingleElementValue();
            return null;
        }
    }
}
