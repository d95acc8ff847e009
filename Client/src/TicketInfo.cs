namespace Client
{
    /// <summary>
    /// Сведения заголовка квитанции для показа
    /// </summary>
    public class TicketInfo
    {
        public string idOperator;
        public string INNOperator;
        public string idReceiver;
        public string parentDocName;
        public string dateTimeSend;
        public string signFIO;
    }
}
