namespace Client
{
    /// <summary>
    /// Дата документа, по которой ищут (Search.SelectedTypeOfDate); Search.TypeOfDate - их названия
    /// </summary>
    public enum TypeOfDate
    {
        CreateDate,
        SendDate,
        ReceiveDate
    }

    /// <summary>
    /// Признак поиска: по номеру документа или по периоду дат
    /// </summary>
    public enum TypeControl
    {
        Number,
        Date
    }

    /// <summary>
    /// Какие документы искать: все, прочитанные или непрочитанные
    /// </summary>
    public enum ReadedDocument
    {
        All,
        Readed,
        NotReaded
    }

    /// <summary>
    /// Тип сообщения XmlMessage (ТипСообщ); значения - NotificationType оператора
    /// </summary>
    public enum MessageType
    {
        Message,
        PaperDocument
    }

    /// <summary>
    /// Нужен ли ответ на сообщение XmlMessage (ТипОтвета)
    /// </summary>
    public enum AnswerType
    {
        NotNeeded,
        Needed
    }
}

namespace Client.Soap
{
    /// <summary>
    /// Откуда RequestResponseSaveExtension получил настройки: от типа веб-службы или от атрибута метода
    /// </summary>
    public enum InitializerType
    {
        Type,
        MethodAttribute
    }
}
