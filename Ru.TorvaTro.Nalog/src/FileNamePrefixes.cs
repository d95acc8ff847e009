namespace Ru.TorvaTro.Nalog
{
    /// <summary>
    /// Префиксы имён документов 
    /// </summary>
    public static class FileNamePrefixes
    {
        /// <summary>
        /// Счёт-фактура 
        /// </summary>
        public const string OnSfakt = "ON_SFAKT";

        /// <summary>
        /// Корректировочный счёт-фактура 
        /// </summary>
        public const string OnKorsfakt = "ON_KORSFAKT";

        /// <summary>
        /// Извещение о получении документа (электронного документа) в Сети 
        /// </summary>
        public const string DpIzvpol = "DP_IZVPOL";

        /// <summary>
        /// Уведомление о получении первичного документа 
        /// </summary>
        public const string DpPdotpr = "DP_PDOTPR";

        /// <summary>
        /// Подтверждение даты отправки и/или получения первичного документа 
        /// </summary>
        public const string DpPdpol = "DP_PDPOL";

        /// <summary>
        /// Уведомление об уточнении 
        /// </summary>
        public const string DpUvutoch = "DP_UVUTOCH";

        /// <summary>
        /// Транспортный контейнер с оперативной информацией в формате *.SGR, который предназначен для 
        /// отправки между участниками ЭДО с помощью оператора ЭДО (направление 1)
        /// </summary>
        public const string DpInfsoob = "DP_INFSOOB";

        /// <summary>
        /// Акт выполнения работ (оказания услуг) для услуги или работы, выполняемой самостоятельно 
        /// (направление 1)
        /// </summary>
        public const string DpIaktprm = "DP_IAKTPRM";

        /// <summary>
        /// Акт выполнения работ (оказания услуг) для услуги или работы, выполняемой(оказанной) другим лицом 
        /// (направление 1)
        /// </summary>
        public const string DpZaktprm = "DP_ZAKTPRM";

        /// <summary>
        /// This is a const, so its text is compiled into every assembly that uses it. Changing the
        /// value takes effect there only after those assemblies are rebuilt.
        /// </summary>
        public const string DpOtorg12 = "DP_OTORG12";

        /// <summary>
        /// Also a const. It must stay distinct from DpOtorg12 because the two prefixes name
        /// different documents. Any change to the text alters every name built from it.
        /// </summary>
        public const string DpPtorg12 = "DP_PTORG12";

        /// <summary>
        /// Уведомление участника электронного документооборота об аннулировании ЭДО 
        /// </summary>
        public const string DpPrannul = "DP_PRANNUL";

        /// <summary>
        /// Универсальный передаточный документ (функция счета-фактуры и первичного документа) 
        /// </summary>
        public const string OnSchfdoppr = "ON_SCHFDOPPR";

        /// <summary>
        /// Ответный документ к УПД со статусом 1 (функция счета-фактуры и первичного документа) 
        /// </summary>
        public const string OnSchfdoppok = "ON_SCHFDOPPOK";

        /// <summary>
        /// Корректировочный универсальный передаточный документ (функция счета-фактуры и первичного документа) 
        /// </summary>
        public const string OnKorschfdoppr = "ON_KORSCHFDOPPR";

        /// <summary>
        /// Ответный документ к корректировочному УПД со статусом 1 (функция счета-фактуры и первичного документа) 
        /// </summary>
        public const string OnKorschfdoppok = "ON_KORSCHFDOPPOK";

        /// <summary>
        /// Ответный документ к корректировочному УПД со статусом 2 (функция счета-фактуры) 
        /// </summary>
        public const string OnNSchfdoppok = "ON_NSCHFDOPPOK";

        /// <summary>
        /// Универсальный передаточный документ (функция передаточного документа) 
        /// </summary>
        public const string OnNSchfdoppr = "ON_NSCHFDOPPR";

        /// <summary>
        /// Корректировочный универсальный передаточный документ (функция передаточного документа)
        /// </summary>
        public const string OnNKorSchfdoppr = "ON_NKORSCHFDOPPR";

        /// <summary>
        /// Ответный документ к корректировочному УПД со статусом 2 (функция передаточного документа) 
        /// </summary>
        public const string OnNKorSchfdoppok = "ON_NKORSCHFDOPPOK";

        /// <summary>
        /// Акт о выполнении работ (оказании услуг). Титульный лист
        /// </summary>
        public const string OnAktRezRabP = "ON_AKTREZRABP";

        /// <summary>
        /// Акт о выполнении работ (оказании услуг). Таблица
        /// </summary>
        public const string OnAktRezRabZ = "ON_AKTREZRABZ";

        /// <summary>
        /// Приложения к акту-прием-приемки работ (направление 1)
        /// </summary>
        public const string DpPriRasxPrin = "DP_PRIRASXPRIN";

        /// <summary>
        /// Приложения к акту-прием-приемки работ (направление 2)
        /// </summary>
        public const string DpPriRasxDop = "DP_PRIRASXDOP";

        /// <summary>
        /// Акт сверки задолженности (направление 1)
        /// </summary>
        public const string OnAktSverOtp = "ON_AKTSVEROTP";

        /// <summary>
        /// Акт сверки задолженности (направление 2)
        /// </summary>
        public const string OnAktSverPol = "ON_AKTSVERPOL";

        /// <summary>
        /// Дополнительное соглашение об электронном документообороте
        /// </summary>
        public const string OnDogDoc = "ON_DOGDOC";
    }
}
