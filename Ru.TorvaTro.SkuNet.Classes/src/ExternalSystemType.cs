namespace Ru.TorvaTro.SkuNet.Classes
{
    /// <summary>
    /// Типы внешних систем, которыми мы управляем
    /// </summary>
    public enum ExternalSystemType
    {
        /// <summary>
        /// Неизвестная система
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// Любая из семейства других, управляемых нами систем отличная от Etp, Etzp и Qualified.
        /// </summary>
        Other=1,
        /// <summary>
        /// Система Etran.TorvaTro
        /// </summary>
        Etran = 2,
        /// <summary>
        /// Система Etzp
        /// </summary>
        Etzp = 3,
        /// <summary>
        /// Система квалифицированных сертификатов
        /// </summary>
        Qualified=4,
        /// <summary>
        /// Система "Меркурий"
        /// </summary>
        Mercury = 5,
        /// <summary>
        /// Система полиса страхового возмещения вкладчиков (Центральный банк)
        /// </summary>
        Cri = 6,
        /// <summary>
        /// Счет-фактура (FNS)
        /// </summary>
        Sfakt = 7,
        /// <summary>
        /// Система ExpressEP
        /// </summary>
        ExpressEp = 8,
        /// <summary>
        /// Квалифицированные сертификаты системы электронных торгов
        /// </summary>
        QualifiedEtran = 9
    }
}
