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
        void SetDocInternalTransacted(long id, DateTime now);
        List<ReportModel> ShowReportResult(Report report);
        void ClearLocalDatabase(bool deleteFiles, bool deleteContr, bool deleteUserPost, bool deleteSettings);

        List<DocumentModel> ShowPotencialLinkedDocs(string docId);
        void MakeLinkDocs(string parentDoc, string[] linkedDocs);
        List<RelatedDocsModel> GetTreeRelDocs(string selectedDoc);
        void InsertErrorData(string docId, ErrorType errorType, string comment);
        List<ErrorData> GetErrorData(string docId);
        bool IsRightDocsRelated(string parentDocId, string relatedDocId);
        void SetDocRefused(string docId, bool isRefused);
        bool IsAktTorgFree(string aktDocId, string relatedDocId);
        POKSettings GetSettings();
        void SetSettings(POKInfo pokInfo, ConsigneeType cType);
        List<string> GetAllPD_OTPRWithTypeZero();
        void SetTicketType(string docId, AllTicketsTypes type);
        byte[] GetTicketContent(string ticketId);
        string GetDocIdByTicketId(string ticketId);
        string GetTicketNameByType(AllTicketsTypes type);

        List<DocumentModel> GetDocumentList();
        void SetDocInLDB(DocumentModel doc);
        void SetSignCorrect(string docId, bool isSignCorrect);
        void UpdateTimeStamp(string docId, byte[] timeStamp);
        bool IsTicketInLDB(string ticketId);

        /// <summary>
        /// Заносит уведомление оператора в почтовый ящик, если его там еще нет
        /// </summary>
        void AddNotif(string id);

        /// <summary>
        /// Заполняет модель документа его содержимым, подписью и версией формата из ЛБД
        /// </summary>
        void GetDocContent(DocumentModel doc);

        /// <summary>
        /// Квитанции и ответы документа (с содержимым и подписью) в порядке получения
        /// </summary>
        List<DocumentModel> GetTickets(string docId);
    }
}
