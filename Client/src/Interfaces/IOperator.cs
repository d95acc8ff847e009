using System;
using System.Collections.Generic;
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

        /// <summary>
        /// Создает у оператора документ с подписью; возвращает его идентификатор
        /// </summary>
        string _CreateDoc(string docName, byte[] docData, byte[] signature, string docType);

        /// <summary>
        /// Отправляет созданный документ получателю (mchd - МЧД подписанта-физического лица, иначе null)
        /// </summary>
        void _SendDoc(string docId, string mchd);

        DocumentModel GetDocumentInfo(string docId);

        void SetDocsInLDB(string[] docIds);

        /// <summary>
        /// Блокирует активного пользователя организации, разблокирует заблокированного
        /// </summary>
        /// <returns>true - пользователь теперь заблокирован</returns>
        bool _BlockUnblockUser(string userLogin);

        /// <summary>
        /// Пользователи организации с их правами (для администратора организации)
        /// </summary>
        List<ClientModel> _GetUsers();

        /// <summary>
        /// Отправляет подписанную заявку на нового пользователя; возвращает ответ оператора (логин и пароль)
        /// </summary>
        string _AddUser(byte[] application, byte[] signature);

        /// <summary>
        /// Уведомления оператора для организации
        /// </summary>
        List<UserPostMessage> _GetNotifications();

        /// <summary>
        /// Задает прокси-сервер для обращений к оператору по настройкам пользователя
        /// </summary>
        void SetProxy(Set set);
    }
}
