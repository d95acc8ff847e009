namespace Ru.TorvaTro.SkuNet.Classes
{
    /// <summary>
    /// Numbering starts at 1, so default(AddressType), which is 0, is not a named member.
    /// </summary>
    public enum AddressType
    {
        /// <summary>
        /// Юридический адрес
        /// </summary>
        Legal = 1,
        /// <summary>
        /// Фактический адрес
        /// </summary>
        Fact = 2,
        /// <summary>
        /// Почтовый адрес
        /// </summary>
        Mailing = 3,
        /// <summary>
        /// Адрес доставки
        /// </summary>
        Delivery=4
    }
}
