using System;
using System.Collections.Generic;
using Client.Classes;
using Client.Enums;
using Client.Models;

namespace Client
{
    /// <summary>
    /// Локальная БД пользователя (почтовый ящик invoice2-{login}.sqlite)
    /// </summary>
    public interface IData
    {
        /// <summary>
        /// Логин, для которого открывается БД
        /// </summary>
        string Login { set; }

        /// <summary>
        /// Задает строку подключения к БД пользователя в папке dbPath
        /// </summary>
        void Initialize(string dbPath);

        void UpdateDocStatus(int status, string docId);
        byte[] ReturnLastTimeStamp();
        int ArchivTransact(DateTime period);
        void SetNotifReaded(string id);
        void AddTicketToLDB(DocumentModel ticket);
        List<OrgModel> GetOrgsInfo();
        List<long> DocsWithSameParams(string number, DateTime docDate, string correctNumber);
        List<long> DocsWithSameParams(string number, string mainSFNumber, DateTime docDate, DateTime mainSFDate, string correctNumber, string correctParentDocNumber);

        void SetCorrectStatus(CorrectionStatus correctionStatus, long id);
        void SetPaperStatus(PaperStatus paperStatus, string docId);
        PaperStatus GetPaperStatus(string docId);
        string GetFormatVersion(string docId);
        string GetTicketFormatVersion(string docId);
        List<OrgModel> GetOrgNameByINN(string INN, string orgName);
        long GetParentDocTo_KOR_CH_SF_CH(string sfNumber, DateTime sfDate, string correctNumber, string correctParentDocNumber);
        long GetParentDocTo_KOR_CH(string sfNumber, DateTime sfDate, string correctNumber);
        long GetParentDocTo_KOR_SF_CH(string sfNumber, DateTime sfDate, string correctNumber);
        long GetParentDocToKOR(string sfNumber, DateTime sfDate);
        long GetParentDocToSK_CH(string sfNumber, DateTime sfDate, string correctNumber);
        DateTime GetDateAnyCorrectDoc(string utochDocId);
        void SetDocInternalTransacted(string docId, DateTime? now);
        void SetDocInternalTransacted(long id, DateTime now);
        List<ReportModel> ShowReportResult(Report report);
        bool CheckDP_POL(long id);
        bool CheckTicketExists(AllTicketsTypes type, long id);
        void ClearLocalDatabase(bool deleteFiles, bool deleteContr, bool deleteUserPost, bool deleteSettings);

        List<DocumentModel> ShowPotencialLinkedDocs(string docId);
        List<DocumentModel> ShowAktTorg12Info();
        void MakeLinkDocs(string parentDoc, string[] linkedDocs);
        List<RelatedDocsModel> GetTreeRelDocs(string selectedDoc);
        void InsertErrorData(string docId, ErrorType errorType, string comment);
        List<ErrorData> GetErrorData(string docId);
        bool IsDocHasParentId(string docId);
        bool IsRightDocsRelated(string parentDocId, string relatedDocId);
        void SetDocRefused(string docId, bool isRefused);
        void ChangeFileContentMass(byte[] fileMass, long id);
        void ChangeCompanyReceiverAndNeed2SignAndDocType(string receiver, bool needSecondSign, short docType, long id);
        bool IsAktTorgFree(string parentDocId);
        bool IsAktTorgFree(string aktDocId, string relatedDocId);
        bool IsAnnulAnswerExists(long id);
        Dictionary<DocType, bool> GetSettings(out byte[] dover, out bool needDover);
        POKSettings GetSettings();
        void SetSettings(bool isReceiverFromDS, DocType docType);

        void SetSettings(bool isReceiverFromDS, DoverModel dover, DocType docType);
        void SetSettings(POKInfo pokInfo, ConsigneeType cType);
        List<string> GetAllPD_OTPRWithTypeZero();
        void SetTicketType(string docId, AllTicketsTypes type);
        byte[] GetTicketContent(string ticketId);
        string GetDocIdByTicketId(string ticketId);
        string GetTicketNameByType(AllTicketsTypes type);
        void PutDocSignGuid(string docId, string guid);
        void PutTicketSignGuid(string ticketId, string guid);
        string GetDocSignGuid(string docId);
        string GetTicketSignGuid(string ticketId);
        short GetDocSubType(int id);
        void SetTicketDeleted(string docId, AllTicketsTypes type);

        List<DocumentModel> GetDocumentList();
        void SetDocInLDB(DocumentModel doc);
        void SetSignCorrect(string docId, bool isSignCorrect);
        void UpdateTimeStamp(string docId, byte[] timeStamp);
        bool IsTicketInLDB(string ticketId);

        /// <summary>
        /// Заносит уведомление оператора в почтовый ящик, если его там еще нет
        /// </summary>
        void AddNotif(string id);
    }
}
