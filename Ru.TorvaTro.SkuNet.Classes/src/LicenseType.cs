namespace Ru.TorvaTro.SkuNet.Classes
{
    /// <summary>
    /// Вид лицензии, которую нужно выпустить
    /// </summary>
    public enum LicenseType
    {
        /// <summary>
        /// Лицензия на бессрочное использование CSP 
        /// </summary>
        CryptoProCspUnlimited=1,
        /// <summary>
        /// Лицензия на CSP с ограниченным сроком действия
        /// </summary>
        CryptoProCspOneYear=2,
        /// <summary>
        /// Лицензия на Крипто Pro TSP
        /// </summary>
        CryptoProTsp=3,
        /// <summary>
        /// Лицензия на Крипто Pro RP
        /// </summary>
        CryptoProRp=4,
        /// <summary>
        /// Лицензия на Крипто Pro OCSP-Сервер
        /// </summary>
        CryptoProOcsp=5,
    }
}
