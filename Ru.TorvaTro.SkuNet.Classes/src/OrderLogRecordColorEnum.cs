namespace Ru.TorvaTro.SkuNet.Classes
{
    /// <summary>
    /// Цвет записи для журнала заказа
    /// </summary>
    public enum OrderLogRecordColorEnum
    {
        /// <summary>
        /// Black is 0, so it is the default value of an unset field.
        /// </summary>
        Black=0,
        Red=1,
        Blue=2,
        Green=3
    }
}
