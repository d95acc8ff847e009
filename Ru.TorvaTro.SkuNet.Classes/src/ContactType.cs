namespace Ru.TorvaTro.SkuNet.Classes
{
    /// <summary>
    /// Тип контактной информации
    /// </summary>
    public enum ContactType
    {
        /// <summary>
        /// Неизвестный тип контакта
        /// </summary>
        Unknown = 1,
        /// <summary>
        /// E-mail
        /// </summary>
        eMail = 2,
        /// <summary>
        /// Стационарный телефон
        /// </summary>
        Phone = 3,
        /// <summary>
        /// Факс
        /// </summary>
        Fax = 4,
        /// <summary>
        /// Мобильный телефон
        /// </summary>
        Mobile = 5,
        /// <summary>
        /// Icq
        /// </summary>
        ICQ = 6,
        /// <summary>
        /// Skype
        /// </summary>
        Skype = 7,
        /// <summary>
        /// Web
        /// </summary>
        Web = 8
    }
}
