using System;
using Client.Classes;
using Client.Models;

namespace Client
{
    /// <summary>
    /// Операции с оператором ЭДО. При ошибке оператора методы бросают OperatorException
    /// </summary>
    public interface IOperator
    {
        void _Authorization(string login, string password);

        string[] GetCertHashes();

        void PutLoginInfo(ClientLoginData loginData);

        string _GetOrgId();

        ClientModel _GetUserInfo();

        string[] _GetDocListFromDate(DateTime fromDate);

        string[] _GetDocListRowVersionFromDate(byte[] rowVersion, DateTime fromDate);

        string[] _GetDocListMissTickets(int top, bool isSendIzv, DateTime fromDate);

        string[] GetDocsNotInLDBfromDate(DateTime? fromDate);

        OrgModel _GetOrgInfo(string orgId);

        OperatorModel _GetOperatorInfo();

        string AddNewMCHD(string name, byte[] content, byte[] sign);

        void _SetNotifRead(string id);

        byte[] _GetContent(string docId);

        byte[] _GetSignature(string docId);

        void _SendDocReceiptMchd(string parentDocId, string receiptId, string receiptName, byte[] receiptData, byte[] receiptSignature, string receiptType, string mchd);

        string[] _GetDocReceiptList(string docId);

        NotificationSetModel GetNotificationSet();

        bool SetNotificationSet(NotificationSetModel notifSet);

        void _SendPaperDoc(string receiverOrgId, string relatedDocId, string text);

        void _SetPermissions(string login, PermissionEnum[] permissions);

        DocumentModel GetDocumentInfo(string docId);

        void SetDocsInLDB(string[] docIds);
    }
}
