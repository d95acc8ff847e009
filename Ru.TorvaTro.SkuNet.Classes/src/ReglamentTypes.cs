namespace Ru.TorvaTro.SkuNet.Classes
{
    /// <summary>
    /// Регламенты в нашем удостоверяющем центре
    /// </summary>
    public enum ReglamentTypes
    {
        /// <summary>
        /// Default value when the regulation is not set.
        /// </summary>
        Unknown=0,
        /// <summary>
        /// Без СКЗИ
        /// </summary>
        NonQualified=1,
        /// <summary>
        /// Регламент квалифицированных сертификатов
        /// </summary>
        Qualified=2,
        /// <summary>
        /// Ключи для ускоренного формирования квалифицированного сертификата 
        /// через регистрацию физического лица через Единую систему идентификации
        /// </summary>
        EdoSf=3
    }
}
