namespace Ru.TorvaTro.SkuNet.Classes
{
    /// <summary>
    /// Starts at 1; the default 0 is not a named provider.
    /// </summary>
    public enum SimProviderEnum
    {
        /// <summary>
        /// МТС
        /// </summary>
        Mts=1,
        /// <summary>
        /// Мегафон
        /// </summary>
        Megafon=2
    }
}
