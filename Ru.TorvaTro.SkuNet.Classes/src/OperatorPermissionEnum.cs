namespace Ru.TorvaTro.SkuNet.Classes
{
    /// <summary>
    ///Права операторов 
    /// </summary>
    public enum OperatorPermissionEnum
    {
        /// <summary>
        /// Администратор заказов
        /// </summary>
        Admin=1,
        /// <summary>
        /// Numbers are likely stored per operator, so a member must never be renumbered or have its
        /// number reused.
        /// </summary>
        ChangePriority = 2,
        /// <summary>
        /// Платежи на Заказ
        /// </summary>
        CanBindPayments = 3,
        /// <summary>
        /// Value 4; no description is given, and the meaning follows from how callers check it.
        /// </summary>
        CanAscentUnbound = 4,
        CanGenerateAct = 5,
        CanEnDisIssue = 6,
        CanPrintWarOrderWoPays = 7,
        /// <summary>
        /// Отправлять на подтверждение бессрочные заказы  
        /// </summary>
        CanSendToConfirm = 8,
        /// <summary>
        /// Отправлять на временные без указания организации.  
        /// </summary>
        CanSendToTempWoOrg = 9,
        /// <summary>
        /// Сводный отчет по приходу  
        /// </summary>
        CanViewIncomeReport = 10,
        /// <summary>
        /// Подтверждать месяц в сводном отчете по приходу.  
        /// </summary>
        CanFixIncRepMonth = 11,
        /// <summary>
        /// Импорт банковских строк из Axapta  
        /// </summary>
        CanImportAxaptaBills = 12,
        /// <summary>
        /// Прикрепление файлов через RTF  
        /// </summary>
        CanAttachRtfBills=13,
        /// <summary>
        /// Импорт платежей   
        /// </summary>
        CanImportPayments = 14,
        /// <summary>
        /// Скрывать строки в выписке
        /// </summary>
        CanHidePayments = 15,
        /// <summary>
        /// Возможность выпускать бесплатный перевыпуск
        /// </summary>
        CanEnDisFreeReissue = 16,
        /// <summary>
        /// Право удалять из Стоп-листа
        /// </summary>
        CanRemoveFromStopList = 17,
        /// <summary>
        /// Право делать доставку    
        /// </summary>
        CanSendWarOrdersLetters = 18,
        /// <summary>
        /// Value 19; check it together with the other rights when deciding access.
        /// </summary>
        CanAccessFromRemoteIps = 19,
        /// <summary>
        /// Можно отослать образец гарантийного письма
        /// </summary>
        CanSendLettersOfGuaranteeTemplate = 20,
        /// <summary>
        /// Право привязывать и отвязывать гарантийные письма
        /// </summary>
        CanUseLettersOfGuarantee = 21,
        /// <summary>
        /// Право передавать заказ другому оператору
        /// </summary>
        CanTransferPermission = 22
    }
}
