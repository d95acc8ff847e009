namespace Ru.TorvaTro.SkuNet.Classes
{
    /// <summary>
    /// Способ выпуска продуктов
    /// </summary>
    public enum IssueType
    {
        /// <summary>
        /// Неизвестен
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// Без сертификата
        /// (используется в рамках одного аккаунта для выпуска продуктов для других аккаунтов)
        /// Ключи придют на почту. Сертификат нужно будет выпускать самим.
        /// </summary>
        NoCertificate=1,
        /// <summary>
        /// Numeric values may be persisted or exchanged; keep existing numbers when adding members.
        /// </summary>
        UseServiceCertificate=2,
        IssueMainCertificate=3,
    }
}
