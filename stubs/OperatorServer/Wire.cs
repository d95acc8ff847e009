// Stand-in for the operator: the wire types of its two SOAP services, with the XML names and
// namespaces of the client's proxies (Client/src/UserService, Client/src/AdditionalInfo).
using System.Xml.Serialization;

namespace OperatorServer.UserApi
{
    public static class Ns { public const string Value = "http://docexchange.example/"; }

    [XmlType(Namespace = Ns.Value)]
    public class BaseResult { public int ResultCode { get; set; } public string Comment { get; set; } }
    [XmlType(Namespace = Ns.Value)] public class AuthResult : BaseResult { public string Token { get; set; } }
    [XmlType(Namespace = Ns.Value)] public class GetOrgIdResult : BaseResult { public string OrgId { get; set; } }
    [XmlType(Namespace = Ns.Value)] public class GetIdListResult : BaseResult { public string[] IdList { get; set; } }
    [XmlType(Namespace = Ns.Value)] public class CreateDocResult : BaseResult { public string DocId { get; set; } }
    [XmlType(Namespace = Ns.Value)] public class GetBinaryDataResult : BaseResult { [XmlElement(DataType = "base64Binary")] public byte[] Value { get; set; } }
    [XmlType(Namespace = Ns.Value)] public class GetOrgInfoResult : BaseResult { public OrgInfo OrgInfo { get; set; } }
    [XmlType(Namespace = Ns.Value)]
    public class GetOperatorInfoResult : BaseResult
    {
        public string Id { get; set; } public string FullName { get; set; } public string ShortName { get; set; } public string Inn { get; set; }
    }
    [XmlType(Namespace = Ns.Value)] public class NotificationResult : BaseResult { public NotificationInfo[] Notifications { get; set; } }
    [XmlType(Namespace = Ns.Value)] public class GetUserInfoResult : BaseResult { public UserInfo UserInfo { get; set; } }
    [XmlType(Namespace = Ns.Value)] public class NotificationSetResult : BaseResult { public NotificationSet NotificationSet { get; set; } }
    [XmlType(Namespace = Ns.Value)] public class BoolResult : BaseResult { public bool Value { get; set; } }
    [XmlType(Namespace = Ns.Value)] public class GetStringResult : BaseResult { public string Value { get; set; } }

    [XmlType(Namespace = Ns.Value)]
    public class OrgInfo
    {
        public string Id { get; set; } public string Name { get; set; } public string Inn { get; set; } public string Kpp { get; set; }
        public string Ogrn { get; set; } public bool IsPersonal { get; set; }
        public string LastName { get; set; } public string FirstName { get; set; } public string SecondName { get; set; }
        public string PostIndex { get; set; } public string RegionCode { get; set; } public string Area { get; set; } public string City { get; set; }
        public string Settlement { get; set; } public string Street { get; set; } public string House { get; set; } public string Building { get; set; }
        public string Apartment { get; set; } public string ForeignAddress { get; set; } public string CountryCode { get; set; }
        public bool IsActive { get; set; } public bool IsDeleted { get; set; }
    }

    [XmlType(Namespace = Ns.Value)]
    public class NotificationInfo
    {
        public string Id { get; set; } public DateTime CreateDate { get; set; } public NotificationType Type { get; set; }
        public string Message { get; set; } public bool IsRead { get; set; } public string SenderOrgId { get; set; }
        public string SenderOrgName { get; set; } public string RecipientOrgId { get; set; } public string DocId { get; set; }
    }

    [XmlType(Namespace = Ns.Value)]
    public class UserInfo
    {
        public string Login { get; set; } public string OrgId { get; set; }
        public string LastName { get; set; } public string FirstName { get; set; } public string SecondName { get; set; }
        public string Title { get; set; } public string Email { get; set; } public string Phone { get; set; }
        public bool IsBlocked { get; set; } public CompanySignerType SignerType { get; set; } public string[] Permissions { get; set; }
    }

    [XmlType(Namespace = Ns.Value)]
    public class NotificationSet { public bool NeedNotificate { get; set; } public int PeriodInMinutes { get; set; } public string Email { get; set; } }
    [XmlType(Namespace = Ns.Value)] public enum NotificationType { Message, PaperDocument, Operator }
    [XmlType(Namespace = Ns.Value)] public enum CompanySignerType { LegalEntity, IndividualEntrepreneur, NaturalPerson }
}

namespace OperatorServer.Additional
{
    public static class Ns { public const string Value = "http://edo.torvatro.ru/"; }

    [XmlType(Namespace = Ns.Value)]
    public class BaseResult { public int ResultCode { get; set; } public string Comment { get; set; } }
    [XmlType(Namespace = Ns.Value)] public class BoolResult : BaseResult { public bool Value { get; set; } }
    [XmlType(Namespace = Ns.Value)] public class GetCertHashesResult : BaseResult { public string[] HashList { get; set; } }
    [XmlType(Namespace = Ns.Value)] public class GetIdListResult : BaseResult { public string[] IdList { get; set; } }
    [XmlType(Namespace = Ns.Value)] public class GetUsersResult : BaseResult { public UserInfo[] Users { get; set; } }
    [XmlType(Namespace = Ns.Value)] public class GetDocumentInfoResult : BaseResult { public DocumentInfo DocInfo { get; set; } }

    [XmlType(Namespace = Ns.Value)]
    public class UserInfo
    {
        public string Login { get; set; } public string LastName { get; set; } public string FirstName { get; set; } public string SecondName { get; set; }
        public string Title { get; set; } public string Email { get; set; } public string Phone { get; set; }
        public bool IsBlocked { get; set; } public string[] Permissions { get; set; }
    }

    [XmlType(Namespace = Ns.Value)]
    [XmlInclude(typeof(DocumentInfo))]
    public class DocInfo
    {
        public string Type { get; set; } public string Id { get; set; } public string ParentId { get; set; } public string FileName { get; set; }
        public int StatusId { get; set; } public string StatusDescription { get; set; } public bool IsSender { get; set; }
        public int ActionId { get; set; } public string ActionDescription { get; set; } public string ActionDocID { get; set; }
        public string SenderId { get; set; } public string RecipientId { get; set; }
        public DateTime CreateDate { get; set; } public DateTime SendDate { get; set; } public DateTime DeliveryDate { get; set; }
        public string[] RelatedSFakts { get; set; } public string ParentLink { get; set; } public string[] ChildLinks { get; set; }
        public bool NeedSecondSignature { get; set; } public Receipts Receipts { get; set; }
        [XmlElement(DataType = "base64Binary")] public byte[] RowVersion { get; set; }
        public DocFlags Flags { get; set; } public string Function { get; set; } public short SubType { get; set; }
        public GoodTrace[] GoodTraces { get; set; } public string PacketId { get; set; }
    }

    [XmlType(Namespace = Ns.Value)]
    public class DocumentInfo : DocInfo
    {
        public OrgInfoBase ReceiptorOrgInfo { get; set; } public OrgInfoBase SenderOrgInfo { get; set; }
        public string Number { get; set; } public string Date { get; set; }
        public string SummWithVat { get; set; } public string SummWithoutVat { get; set; } public string Vat { get; set; }
        public int VisualForm { get; set; } public string Status { get; set; } public StatusType StatusType { get; set; }
    }

    [XmlType(Namespace = Ns.Value)]
    public class Receipts
    {
        public string pod_pol_sf { get; set; } public string pod_otp_sf { get; set; } public string izv_pod_pol_sf { get; set; }
        public string izv_pod_otp_sf { get; set; } public string izv_pol_sf { get; set; } public string pod_izv_pol_sf { get; set; }
        public string pod_izv_pol_sf_pol { get; set; } public string pod_uvutoch_pol_sf { get; set; } public string pod_uvutoch_pol_sf_pol { get; set; }
        public string pod_otp_pok { get; set; } public string pod_pol_pok { get; set; } public string izv_pod_izv_pol_sf { get; set; }
        public string utoch_sf { get; set; } public string izv_utoch_sf { get; set; } public string izv_pol_part1 { get; set; }
        public string part2 { get; set; } public string izv_pol_part2 { get; set; } public string pr_annul { get; set; }
        public string izv_pr_annul { get; set; } public string pr_annul_answer { get; set; } public string izv_pr_annul_answer { get; set; }
        public string dp_error { get; set; }
    }

    [XmlType(Namespace = Ns.Value)] public class DocFlags { public bool Read { get; set; } public bool Archived { get; set; } public bool Transacted { get; set; } }
    [XmlType(Namespace = Ns.Value)] public class GoodTrace { public string Rnpt { get; set; } public string UnitCode { get; set; } public decimal Quantity { get; set; } }
    [XmlType(Namespace = Ns.Value)] public class OrgInfoBase { public string Id { get; set; } public string Name { get; set; } public string Inn { get; set; } public string Kpp { get; set; } }
    [XmlType(Namespace = Ns.Value)] public enum StatusType { None, InProgress, Success, Warning, Error }
}
