/*
 * Describes one order with its counterparty, contract, railway, products, workflow step,
 * documents, bills, payments, courier data, blocking state and a row timestamp. The class only
 * carries data. Through ChangesToString it turns the differences between an old and a new copy
 * into Russian log text. Linked records are compared by their Id, and plain values are compared
 * through Comparison.AreEqual or the != operator. The report therefore shows that a different
 * linked record was chosen, not edits made inside that record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Ru.TorvaTro.SkuNet.Classes;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Ru.TorvaTro.SkuNet.Classes
{
    /// <summary>
    /// Every property is a plain auto-property with no checks, so any value, including null
    /// references and negative numbers, is stored as given.
    /// </summary>
    public class Order
    {
        public Int32 Id
        {
            get;
            set;
        }

        public Int32 ProductionId
        {
            get;
            set;
        }

        /// <summary>
        /// Дата создания заявки.
        /// </summary>
        public DateTime CreatedDate
        {
            get;
            set;
        }

        /// <summary>
        /// Если у заявки нет контрагента (он не был создан), то в заявке присутствует его имя для предварительного отображения.
        /// </summary>
        public String PreContragentName
        {
            get;
            set;
        }

        /// <summary>
        /// Контрагент, к которому привязана заявка. Если ноль, то контрагент еще не найден или не создан.
        /// </summary>
        public Contragent Contragent
        {
            get;
            set;
        }

        /// <summary>
        /// Договор к которому привязана заявка. Может отсутствовать, если контрагент не выбран и/или не выбран вид деятельности.
        /// </summary>
        public ContragentContract Contract
        {
            get;
            set;
        }

        /// <summary>
        /// Высокий приоритет.
        /// </summary>
        public Boolean HighPriority
        {
            get;
            set;
        }

        /// <summary>
        /// Тип внешней системы, из-под которой была создана заявка.
        /// </summary>
        public ExternalSystemType ExternalSystem
        {
            get;
            set;
        }

        /// <summary>
        /// ЖД, к которой привязана заявка. Ноль, если не привязана к ЖД.
        /// </summary>
        public Railway Railway
        {
            get;
            set;
        }

        /// <summary>
        /// Контакты, привязанные к заявки.
        /// </summary>
        public OrderContactsCollection Contacts
        {
            get;
            set;
        }

        /// <summary>
        /// Комментарий оператора к заявке.
        /// </summary>
        public String Comment
        {
            get;
            set;
        }

        /// <summary>
        /// Заявка удалена.
        /// </summary>
        public Boolean Deleted
        {
            get;
            set;
        }

        /// <summary>
        /// Коллекция пар продукт-количество.
        /// </summary>
        public OrderProductCollection ProductsOrServices
        {
            get;
            set;
        }

        /// <summary>
        /// Связанный с заявкой бизнес-процесс.
        /// </summary>
        public WorkFlow WorkFlow
        {
            get;
            set;
        }

        /// <summary>
        /// Текущий шаг бизнес-процесса для этой заявки.
        /// </summary>
        public WorkFlowStep CurrentStep
        {
            get;
            set;
        }

        /// <summary>
        /// Файлы, прикрепленные к заявке.
        /// </summary>
        public SkuFileCollection Files
        {
            get;
            set;
        }

        /// <summary>
        /// Акт, связанный с заявкой.
        /// </summary>
        public OrderAct Act
        {
            get;
            set;
        }

        /// <summary>
        /// Торг12, связанный с заявкой.
        /// </summary>
        public OrderT12 Torg12
        {
            get;
            set;
        }

        /// <summary>
        /// Сфактура, связанный с заявкой.
        /// </summary>
        public OrderSfakt Sfakt
        {
            get;
            set;
        }

        /// <summary>
        /// Коллекция связанных с заявкой счетов.
        /// </summary>
        public OrderBillCollection Bills
        {
            get;
            set;
        }

        /// <summary>
        /// Not reported by ChangesToString, like Bills and every other collection on the order.
        /// </summary>
        public PaymentCollection Payments
        {
            get;
            set;
        }

        /// <summary>
        /// Признак бесплатной заявки.
        /// </summary>
        public Boolean Free
        {
            get;
            set;
        }

        /// <summary>
        /// Курьерская служба, к которой привязанна заявка.
        /// </summary>
        public CourierService CourierService
        {
            get;
            set;
        }

        /// <summary>
        /// Номер курьерской накладной (сдачи в ЦС).
        /// </summary>
        public String CourierInvoiceNumber
        {
            get;
            set;
        }

        /// <summary>
        /// Адрес курьерской доставки.
        /// </summary>
        public String CourierDeliveryAddress
        {
            get;
            set;
        }

        /// <summary>
        /// владелeц группы операторов создавших заявку
        /// </summary>
        public OperatorGroup OwnerGroup
        {
            get;
            set;
        }

        /// <summary>
        /// Краткое имя заявки
        /// </summary>
        public String ShortName
        {
            get;
            set;
        }

        /// <summary>
        /// Secure pack номера, привязанные к заявке.
        /// </summary>
        public List<SecurePack> SecurePacks
        {
            get;
            set;
        }

        /// <summary>
        /// Заявка заблокирована. Регистрация сертификатов невозможна.
        /// </summary>
        public Boolean Blocked
        {
            get;
            set;
        }

        /// <summary>
        /// Заблокирована из-за операции по заявке
        /// </summary>
        public String BlockMessage
        {
            get;
            set;
        }

        /// <summary>
        /// ChangesToString compares none of MarketId, NeedMoney, NotActivated and LastStatusDate,
        /// so changes to them leave no log entry.
        /// </summary>
        public Int32 MarketId
        {
            get;
            set;
        }

        public Decimal NeedMoney
        {
            get;
            set;
        }

        public Boolean NotActivated
        {
            get;
            set;
        }

        public DateTime LastStatusDate
        {
            get;
            set;
        }

        /// <summary>
        /// коллекция гарантийных писем, привязанных к заявуке
        /// </summary>
        public LetterOfGuaranteeCollection LettersOfGuarantee
        {
            get;
            set;
        }

        /// <summary>
        /// ChangesToString compares this owner by Id and prints it by Description.
        /// </summary>
        public BillAndPaymentOwner BillAndPaymentOwner
        {
            get;
            set;
        }

        /// <summary>
        /// ChangesToString never reads the timestamp, so an order whose only difference is a new
        /// row version gives an empty report.
        /// </summary>
        public Byte[] Timestamp
        {
            get;
            set;
        }

        /// <summary>
        /// сравнение этой заявки с получнной в качестве параметра (ВОЗВРАЩАЕТ ОТЧЁТ О ИЗМЕНЕНИЯХ!!!).
        /// </summary>
        public String ChangesToString(Order newOrder)
        {
            // Treats this order as the old state and newOrder as the new one. Entries are appended
            // in a fixed order: pre-counterparty name, counterparty, contract, priority, external
            // system, railway, deleted, free, courier service, invoice number, delivery address,
            // blocked, block message, bill owner. Comment, ShortName, CurrentStep, NeedMoney, the
            // timestamp and all collections are not reported. A null newOrder throws on the first
            // comparison.
            StringBuilder builder = new StringBuilder();

            //змена наименования
            String formatStr = " Было \"{0}\" стало \"{1}\"" + Environment.NewLine;

            // Text fields use the same shape as Contragent.ChangesToString: a heading, then Было
            // "old" стало "new" and a newline.
            if (!Comparison.AreEqual(this.PreContragentName, newOrder.PreContragentName))
            {
                builder.Append("Изменено ПРЕДВАРИТЕЛЬНОЕ ИМЯ КОНТРАГЕНТА.");
                // Either side being null is printed as НЕ УКАЗАНО; the else branches pair with the
                // nearest if.
                if (this.PreContragentName != null)
                    if (newOrder.PreContragentName != null)
                        builder.AppendFormat(formatStr, this.PreContragentName, newOrder.PreContragentName);
                    else
                        builder.AppendFormat(formatStr, this.PreContragentName, "НЕ УКАЗАНО");
                else
                    builder.AppendFormat(formatStr, "НЕ УКАЗАНО", newOrder.PreContragentName);
            }
            // Counterparty links produce three messages: detaching names the old counterparty,
            // while attaching and rebinding name the new one. Rebinding is detected only by Id, so
            // swapping in another object with the same Id writes nothing, even if its name or INN
            // differs.
            if (this.Contragent != null && newOrder.Contragent == null)
            {
                builder.AppendFormat("Заявка отвязана от КОНТРАГЕНТА \"{0}\" (ID={1}, INN={2})", this.Contragent.ShortName, this.Contragent.Id, this.Contragent.Inn).AppendLine();
            }
            else if (this.Contragent == null && newOrder.Contragent != null)
            {
                builder.AppendFormat("Заявка привязана к КОНТРАГЕНТУ \"{0}\" (ID={1}, INN={2})", newOrder.Contragent.ShortName, newOrder.Contragent.Id, newOrder.Contragent.Inn).AppendLine();
            }
            else
                if (this.Contragent != null && newOrder.Contragent != null)
                    if (this.Contragent.Id != newOrder.Contragent.Id)
                    {
                        builder.AppendFormat("Заявка перепривязана к КОНТРАГЕНТУ \"{0}\" (ID={1}, INN={2})", newOrder.Contragent.ShortName, newOrder.Contragent.Id, newOrder.Contragent.Inn).AppendLine();
                    }
            // Contract dates print as dd.MM.yyyy, and the rebinding message shows only the new
            // contract's number and date.
            if (this.Contract != null && newOrder.Contract == null)
            {
                builder.AppendFormat("Заявка отвязана от ДОГОВОРА №{0} от {1}", this.Contract.Number, this.Contract.Date.ToString("dd.MM.yyyy")).AppendLine();
            }
            else if (this.Contract == null && newOrder.Contract != null)
            {
                builder.AppendFormat("Заявка привязана к ДОГОВОРУ №{0} от {1}", newOrder.Contract.Number, newOrder.Contract.Date.ToString("dd.MM.yyyy")).AppendLine();
            }
            else
                if (this.Contract != null && newOrder.Contract != null)
                    if (this.Contract.Id != newOrder.Contract.Id)
                    {
                        builder.AppendFormat("Заявка перепривязана к ДОГОВОРУ №{0} от {1}", newOrder.Contract.Number, newOrder.Contract.Date.ToString("dd.MM.yyyy")).AppendLine();
                    }
            // Booleans print as True or False.
            if (this.HighPriority != newOrder.HighPriority)
                builder.Append("Изменено поле \"ВЫСОКИЙ ПРИОРИТЕТ\".").AppendFormat(formatStr, this.HighPriority, newOrder.HighPriority);
            // Compared with != and printed through its ToString, so the text depends on how
            // ExternalSystemType defines both.
            if (this.ExternalSystem != newOrder.ExternalSystem)
                builder.Append("Изменено поле \"ТИП СИСТЕМЫ ДЛЯ ЗАЯВКИ\".").AppendFormat(formatStr, this.ExternalSystem, newOrder.ExternalSystem);

            //ЖД
            if (this.Railway != null && newOrder.Railway == null)
            {
                // Railways follow the same detach, attach and rebind scheme as counterparties,
                // identified by Id and shown by FullName.
                builder.AppendFormat("Заявка отвязана от Ж/Д \"{0}\" (ID={1}))", this.Railway.FullName, this.Railway.Id).AppendLine();
            }
            else if (this.Railway == null && newOrder.Railway != null)
            {
                builder.AppendFormat("Заявка привязана к Ж/Д \"{0}\" (ID={1})", newOrder.Railway.FullName, newOrder.Railway.Id).AppendLine();
            }
            else
                if (this.Railway != null && newOrder.Railway != null)
                    if (this.Railway.Id != newOrder.Railway.Id)
                    {
                        builder.AppendFormat("Заявка перепривязана к Ж/Д \"{0}\" (ID={1})", newOrder.Railway.FullName, newOrder.Railway.Id).AppendLine();
                    }


            if (this.Deleted != newOrder.Deleted)
                builder.Append("Изменено поле \"ЗАЯВКА УДАЛЕНА\".").AppendFormat(formatStr, this.Deleted, newOrder.Deleted);

            if (this.Free != newOrder.Free)
                builder.Append("Изменено поле \"БЕСПЛАТНАЯ ЗАЯВКА\".").AppendFormat(formatStr, this.Free, newOrder.Free);
            
            //курьерка
            if (this.CourierService != null)
                if (newOrder.CourierService != null)
                {
                    // With both services set, only a different Id writes an entry, showing the old
                    // and new Description. The outer branches write a detach or attach line when
                    // one side is null, and both null writes nothing.
                    if (this.CourierService.Id != newOrder.CourierService.Id)
                        builder.Append("Изменена КУРЬЕРСКАЯ СЛУЖБА.").AppendFormat(formatStr, this.CourierService.Description, newOrder.CourierService.Description);
                }
                else
                    builder.AppendFormat("Заявка отвязана от КУРЬЕРСКОЙ СЛУЖБЫ \"{0}\" (ID={1}))", this.CourierService.Description, this.CourierService.Id).AppendLine();
            else
                if (newOrder.CourierService != null)
                    builder.AppendFormat("Заявка привязана к КУРЬЕРСКОЙ СЛУЖБЕ \"{0}\" (ID={1}))", newOrder.CourierService.Description, newOrder.CourierService.Id).AppendLine();

            // A null on either side prints НЕ УКАЗАНО, as for the other text fields.
            if (!Comparison.AreEqual(this.CourierInvoiceNumber, newOrder.CourierInvoiceNumber))
            {
                builder.Append("Изменён НОМЕР КУРЬЕРСКОЙ НАКЛАДНОЙ.");
                if (this.CourierInvoiceNumber != null)
                    if (newOrder.CourierInvoiceNumber != null)
                        builder.AppendFormat(formatStr, this.CourierInvoiceNumber, newOrder.CourierInvoiceNumber);
                    else
                        builder.AppendFormat(formatStr, this.CourierInvoiceNumber, "НЕ УКАЗАНО");
                else
                    builder.AppendFormat(formatStr, "НЕ УКАЗАНО", newOrder.CourierInvoiceNumber);
            }

            if (!Comparison.AreEqual(this.CourierDeliveryAddress, newOrder.CourierDeliveryAddress))
            {
                builder.Append("Изменён АДРЕС ДОСТАВКИ КУРЬЕРСКОЙ СЛУЖБЫ.");
                if (this.CourierDeliveryAddress != null)
                    if (newOrder.CourierDeliveryAddress != null)
                        builder.AppendFormat(formatStr, this.CourierDeliveryAddress, newOrder.CourierDeliveryAddress);
                    else
                        builder.AppendFormat(formatStr, this.CourierDeliveryAddress, "НЕ УКАЗАНО");
                else
                    builder.AppendFormat(formatStr, "НЕ УКАЗАНО", newOrder.CourierDeliveryAddress);
            }

            //блокировка
            if (this.Blocked != newOrder.Blocked)
                builder.Append("Изменено поле \"ЗАЯВКА ЗАБЛОКИРОВАНА\".").AppendFormat(formatStr, this.Blocked, newOrder.Blocked);

            // Blocked and BlockMessage are reported separately, so blocking an order with a
            // message gives two entries.
            if (!Comparison.AreEqual(this.BlockMessage, newOrder.BlockMessage))
            {
                builder.Append("Изменён КОММЕНТАРИЙ БЛОКИРОВКИ.");
                if (this.BlockMessage != null)
                    if (newOrder.BlockMessage != null)
                        builder.AppendFormat(formatStr, this.BlockMessage, newOrder.BlockMessage);
                    else
                        builder.AppendFormat(formatStr, this.BlockMessage, "НЕ УКАЗАНО");
                else
                    builder.AppendFormat(formatStr, "НЕ УКАЗАНО", newOrder.BlockMessage);
            }

            //владелец счета и платежей
            if (this.BillAndPaymentOwner != null)
                if (newOrder.BillAndPaymentOwner != null)
                {
                    // Same shape as the courier block: a different Id writes both Descriptions,
                    // and a removed or added owner writes a detach or attach line with its Id.
                    if (this.BillAndPaymentOwner.Id != newOrder.BillAndPaymentOwner.Id)
                        builder.Append("Изменен владелец счетов (платежей).").AppendFormat(formatStr, this.BillAndPaymentOwner.Description, newOrder.BillAndPaymentOwner.Description);
                }
                else
                    builder.AppendFormat("Заявка отвязана от владелеца счетов (платежей) \"{0}\" (ID={1}))", this.BillAndPaymentOwner.Description, this.BillAndPaymentOwner.Id).AppendLine();
            else
                if (newOrder.BillAndPaymentOwner != null)
                    builder.AppendFormat("Заявка привязана к владелцу счетов (платежей) \"{0}\" (ID={1}))", newOrder.BillAndPaymentOwner.Description, newOrder.BillAndPaymentOwner.Id).AppendLine();

            // Empty string when no reported field differs.
            return builder.ToString();
        }
    }
}
