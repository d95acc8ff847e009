namespace Ru.TorvaTro.SkuNet.Classes
{
    /// <summary>
    /// Numbers are grouped by tens per document kind; add new kinds in a free range rather than
    /// renumbering.
    /// </summary>
    public enum SkuFileType
    {
        /// <summary>
        /// Не определен
        /// </summary>
        Other=1,
        /// <summary>
        /// Письмо
        /// </summary>
        Letter=2,
        /// <summary>
        /// Гарантийное письмо
        /// </summary>
        GuaranteeLetter=3,
        /// <summary>
        /// Возвратное письмо
        /// </summary>
        RefundLetter=4,
        /// <summary>
        /// Ворд карта организации
        /// </summary>
        OrgMapWord=20,
        /// <summary>
        /// Карта организации в скане
        /// </summary>
        OrgMapScan=21,
        /// <summary>
        /// Договор в ворде
        /// </summary>
        ContractWord=30,
        /// <summary>
        /// Договор в скане без подписей
        /// </summary>
        ContractScanWithoutSigns=31,
        /// <summary>
        /// Договор в скане с нашей подписью
        /// </summary>
        ContractScanWithOurSign=33,
        /// <summary>
        /// Договор в скане с подписью клиента
        /// </summary>
        ContractScanWithClientSign=32,
        /// <summary>
        /// Договор в скане со всеми подписями
        /// </summary>
        ContractScanWithBothSign=34,
        /// <summary>
        /// Счет в ворде
        /// </summary>
        BillWord=40,
        /// <summary>
        /// Счет в скане с факсимильной подписью
        /// </summary>
        BillScanWithFacsimile=41,
        /// <summary>
        /// Счет в скане с оригинальной подписью
        /// </summary>
        BillScanWithRealSign=42,
        /// <summary>
        /// Cчета фактуры в скане без подписей
        /// </summary>
        SFactsScanWithoutSigns=50,
        /// <summary>
        /// Cчета фактуры в скане с подписью
        /// </summary>
        SFactsScanWithSign=51,
        /// <summary>
        /// Торг 12 в скане без подписей
        /// </summary>
        Torg12ScanWithoutSigns=60,
        /// <summary>
        /// Торг 12 в скане с нашей подписью
        /// </summary>
        Torg12ScanWithOurSign=61,
        /// <summary>
        /// Торг 12 в скане с подписью клиента
        /// </summary>
        Torg12ScanWithClientSign=62,
        /// <summary>
        /// Торг 12 в скане в обеими подписями
        /// </summary>
        Torg12ScanWithBothSign=63,
        /// <summary>
        /// Акт выполненных работ/оказанных услуг/Акт оказанных услуг в скане без подписей
        /// </summary>
        ActScanWithoutSigns=70,
        /// <summary>
        /// Акт выполненных работ/оказанных услуг/Акт оказанных услуг в скане с нашей подписью
        /// </summary>
        ActScanWithOurSign=71,
        /// <summary>
        /// Акт выполненных работ/оказанных услуг/Акт оказанных услуг в скане с подписью клиента
        /// </summary>
        ActScanWithClientSign=72,
        /// <summary>
        /// Акт выполненных работ/оказанных услуг/Акт оказанных услуг в скане с подписями всех сторон
        /// </summary>
        ActScanWithBothSign=73,
        /// <summary>
        /// Устав
        /// </summary>
        ClientUstav=80,
        
        /// <summary>
        /// Скан приказа назначении руководителя
        /// </summary>
        BossPowerDocScan=90,
        /// <summary>
        /// Скан паспорта руководителя
        /// </summary>
        BossPassportScan = 91,
        /// <summary>
        /// Заявление на выпуск сертификата сервиса в ворде
        /// </summary>
        ApplicationForServiceCertWord=100,
        /// <summary>
        /// Заявление на выпуск сертификата сервиса в скане с подписью
        /// </summary>
        ApplicationForServiceCertScanClientSign=101,
        /// <summary>
        /// Доверенность пользователя в ворде
        /// </summary>
        UserWarrantWord=110,
        /// <summary>
        /// Доверенность пользователя в скане с его подписью
        /// </summary>
        UserWarrantScanClientSign=111,
        /// <summary>
        ///Скан паспорта ползователя 
        /// </summary>
        UserPassportScan=120,
        /// <summary>
        /// Сертификат сервиса в скане без подписей
        /// </summary>
        ServiceCertificateNotSigned=130,
        /// <summary>
        /// Сертификат сервиса в скане с подписями клиента
        /// </summary>
        ServiceCertificateScanClientSign=131,
        /// <summary>
        /// Заявление на выпуск сертификата пользователя в ворде
        /// </summary>
        ApplicationForUserCertWord=140,
        /// <summary>
        /// Заявление на выпуск сертификата пользователя в скане с подписью
        /// </summary>
        ApplicationForUserCertScanClientSign=141,
        /// <summary>
        /// Сертификат пользователя в скане без подписей
        /// </summary>
        UserCertificateNotSigned=150,
        /// <summary>
        /// Сертификат пользователя в скане с подписью клиента
        /// </summary>
        UserCertificateScanClientSign=151,
        /// <summary>
        /// Скан СНИЛСа пользователя
        /// </summary>
        UserSnilsScan=160,
        /// <summary>
        /// Скан свидетельства ОГРН
        /// </summary>
        ContragentOgrnScan=170,
        /// <summary>
        /// Скан выписки ЕГРЮЛ/ЕГРИП
        /// </summary>
        ContragentEgrulEgripScan=180,

        /// <summary>
        /// Платежное поручение
        /// </summary>
        PaymentOrder=190,
        /// <summary>
        /// Счет на оплату
        /// </summary>
        BillOrder = 200,

        /// <summary>
        /// Sim-карта -> Договор -> Бланк абонента
        /// </summary>
        SimOperatorContractAbonentBlank = 210,
        /// <summary>
        /// Sim-карта -> Договор -> Скан абонента
        /// </summary>
        SimOperatorContractAbonentScan = 211,
        /// <summary>
        /// Sim-карта -> Договор -> Бланк оператора
        /// </summary>
        SimOperatorContractOperatorBlank = 220,
        /// <summary>
        /// Sim-карта -> Договор -> Скан оператора
        /// </summary>
        SimOperatorContractOperatorScan = 221,

        /// <summary>
        /// Sim-карта -> Заявление на предоставление услуги -> Бланк
        /// </summary>
        SimOperatorApplicationAddSignServiceBlank = 230,        
        /// <summary>
        /// Sim-карта -> Заявление на предоставление услуги -> Скан
        /// </summary>
        SimOperatorApplicationAddSignServiceScan = 231,

        /// <summary>
        /// Sim-карта -> Платежное Поручение -> Бланк
        /// </summary>
        SimOperatorPaymentOrderBlank = 240,
        /// <summary>
        /// Sim-карта -> Платежное Поручение -> Скан
        /// </summary>
        SimOperatorPaymentOrderScan = 241,
    }
}
