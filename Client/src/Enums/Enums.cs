namespace Client
{
    /// <summary>
    /// Тип документа; имена совпадают со значениями Files.DocType
    /// </summary>
    public enum DocType
    {
        NONE,
        ON_SFAKT,
        ON_SFAKT_CHANGE,
        ON_KORSFAKT,
        ON_KORSFAKT_WITH_SF_CH,
        ON_KORSFAKT_CHANGE,
        ON_KORSFAKT_CHANGE_WITH_SF_CH,
        ON_SFAKT_AVANS,
        ON_SFAKT_AVANS_CH,
        DP_IAKTPRM,
        DP_OTORG12,
        RAW
    }

    /// <summary>
    /// Общий вид документа
    /// </summary>
    public enum Global
    {
        SFakt,
        Raw
    }

    /// <summary>
    /// Тип квитанции; значения совпадают с Tickets.Type и TypeOfTickets.Id
    /// </summary>
    public enum AllTicketsTypes
    {
        ConfirmPolDoc = 0,
        IzvPol = 1,
        ConfirmOtpDoc = 2,
        ConfirmPolIzv = 3,
        ConfirmOtprIzv = 4,
        ConfirmPolUvutoch = 5,
        ConfirmOtprUvutoch = 6,
        ConfirmPolPok = 7,
        ConfirmOtprPok = 8,
        AnswerTicket = 9
    }

    /// <summary>
    /// Вид квитанции по имени файла
    /// </summary>
    public enum TicketType
    {
        Unknown,
        DP_IZVPOL,
        DP_PDPOL,
        DP_PDOTPR,
        DP_UVUTOCH,
        REFUSE_SIGN,
        DP_ERROR,
        DP_PRANNUL
    }

    /// <summary>
    /// Права пользователя у оператора
    /// </summary>
    public enum PermissionEnum
    {
        Sfakt_ReadInbox,
        Sfakt_ReadOutbox,
        Sfakt_SendDoc,
        Sfakt_SendReceipts,
        Akt_ReadInbox,
        Akt_ReadOutbox,
        Akt_SendDoc,
        Akt_SendReceipts,
        Akt_SendSecondPart,
        T12_ReadInbox,
        T12_ReadOutbox,
        T12_SendDoc,
        T12_SendReceipts,
        T12_SendSecondPart,
        Raw_ReadInbox,
        Raw_ReadOutbox,
        Raw_SendDoc,
        Raw_SendReceipts,
        Raw_SendSecondPart,
        CompanyAdmin
    }

    /// <summary>
    /// Коды возврата оператора: -1 - локальная ошибка (OperatorException(string)), 1-9 - описаны в OperatorException, 10 - доступ закрыт
    /// </summary>
    public enum OperatorReturnCodes
    {
        LocalError = -1,
        AccessError = 10
    }

    public enum PaperStatus
    {
        NoPaper = 0,
        AskPaperInvoice = 1
    }

    /// <summary>
    /// Статус корректировки; значения совпадают с Files.CorrectStatus и FileCorrectStatus.id
    /// </summary>
    public enum CorrectionStatus
    {
        NoCorrection = 0,
        NotifCorrectionSend = 1,
        CorrectionDone = 2
    }

    public enum ReportDateType
    {
        CreateDate,
        ReceiveDate,
        SendDate
    }

    public enum ReportViewLevel
    {
    }

    public enum TypeMessage
    {
    }

    public enum ConsigneeType
    {
        RepresentativeBuyer
    }
}

namespace Client.Enums
{
    public enum ErrorType
    {
        TicketCorrupt
    }

    public enum TestStatusType
    {
    }

    public enum ShowDoc
    {
    }

    public enum DocDirection
    {
    }
}
