namespace Client.Classes
{
    /// <summary>
    /// Класс содержит информацию из подписи документа о подписанте
    /// </summary>
    public class SignerInfo
    {
        /// <summary>
        /// Код статуса полномочий(подписанта)
        /// </summary>
        public int Foundation
        {
            // A bare int code with no range check, so any value, including zero, is accepted.
            get;
            set;
        }

        /// <summary>
        /// Признак подписанта
        /// </summary>
        public int Status
        {
            // Also an unchecked int code; it is set separately from Foundation, and nothing here
            // keeps the two consistent.
            get;
            set;
        }

        /// <summary>
        /// Основание полномочий
        /// </summary>
        public string Warrant
        {
            get;
            set;
        }

        /// <summary>
        /// Идентификатор файла с подписью правопреемника факсимиле организации—заявителя (для Отправителя документов)
        ///  или уполномоченного представителя (для Получателя документов)
        /// </summary>
        public string OrgWarrant
        {
            // Opaque identifier; null is allowed and is not distinguished from an empty value.
            get;
            set;
        }
    }
}
