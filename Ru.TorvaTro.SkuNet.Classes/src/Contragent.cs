/*
 * Holds one counterparty record, either a person or a legal entity, with its registration numbers,
 * director data and flags, plus links to addresses, contacts, contracts, orders, users, files, a
 * bank account and the owning operator group. Compare checks the flat fields of two records to
 * decide whether anything was edited. ChangesToString walks a similar but not identical list of
 * fields and turns each difference into a Russian line for a change log. Both use
 * Comparison.AreEqual for the text fields, and both dereference their argument. The Display
 * attributes take their labels from the Resources.Resources class.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text;

namespace Ru.TorvaTro.SkuNet.Classes
{
    #region Контрагент 

    /// <summary>
    /// Контрагент, физическое или юридическое лицо
    /// </summary>
    public class Contragent
    {
        /// <summary>
        /// Compare tests Id before anything else, but ChangesToString never reports it, so an Id
        /// difference alone produces no change text.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Neither Compare nor ChangesToString reads CreateDate, so two records that differ only
        /// here count as equal and give an empty change report.
        /// </summary>
        public DateTime CreateDate { get; set; }
        public string Inn { get; set; }
        /// <summary>
        /// Compared and reported on its own, separately from OgrnSerial, OgrnNumber, OgrnDate and
        /// OgrnIssuer, which each have their own checks and report lines.
        /// </summary>
        public string Ogrn { get; set; }

        /// <summary>
        /// Okpo is near the end of Compare but third in ChangesToString; the order of checks never
        /// changes Compare's result, only the order of report lines.
        /// </summary>
        public string Okpo { get; set; }
        
		/// <summary>
		/// The label is read from a public static property named Deleted on Resources.Resources;
		/// DisplayAttribute throws when that property is missing at the time the label is
		/// requested.
		/// </summary>
		[Display(ResourceType = typeof(Resources.Resources), Name = "Deleted")]
		public bool Deleted { get; set; }

        /// <summary>
        /// Unlike Deleted, this flag has no display label, yet both Compare and ChangesToString
        /// treat a change to it as an edit.
        /// </summary>
        public bool Archived { get; set; }

		/// <summary>
		/// The resource key ForeignCompany differs from the property name, so renaming the property
		/// does not move its label.
		/// </summary>
		[Display(ResourceType = typeof(Resources.Resources), Name = "ForeignCompany")]
		public bool Foreign { get; set; }

		[Display(ResourceType = typeof(Resources.Resources), Name = "ShortName")]
        public string ShortName { get; set; }

		[Display(ResourceType = typeof(Resources.Resources), Name = "FullName")]
        public string FullName { get; set; }
		
		/// <summary>
		/// Compare skips this flag but ChangesToString reports it, so for two records that differ
		/// only here Compare returns true while the change report still gets a line.
		/// </summary>
		[Display(ResourceType = typeof(Resources.Resources), Name = "IsPersonal")]
        public bool IsPersonal { get; set; }

        //данные физ лица ИП
        public ContragentPersonalInfo PersonalInfo { get; set; }
        //данные юр лица
        public ContragentLegalInfo LegalInfo { get; set; }
        //адреса контрагента
        public AddressCollection Addresses { get; set; }
        //Номера телефонов
        public ContragentContactsCollection Contacts { get; set; }
        //Договоры
        public ContragentContractCollection Contracts { get; set; }
        //Заказы
        public OrderCollection Orders { get; set; }
        //Сотрудники-физ лица и ИП
        public UserCollection Users { get; set; }
        //Приложенные к заявке файлы (изначально предназначался для записи 1-2 листов Устава)
        public SkuFileCollection Files { get; set; }
        //Счет компании
        public ContragentBankAccount BankAccount { get; set; }
        //Группа операторов-владелец компании
        public OperatorGroup OwnerGroup { get; set; }
        
		[Display(ResourceType = typeof(Resources.Resources), Name = "BossName")]
		public string BossName { get; set; }
        
		[Display(ResourceType = typeof(Resources.Resources), Name = "BossTitle")]
		public string BossTitle { get; set; }
        
		/// <summary>
		/// Free text like the other director fields; a null on either side appears in the change
		/// report as НЕ УКАЗАНО.
		/// </summary>
		[Display(ResourceType = typeof(Resources.Resources), Name = "BossPowerDoc")]
		public string BossPowerDoc { get; set; }

        //Штамп времени. Передается UPDATE-операторам и проверяется при записи в базу, если текущее значение штампа 
        //в базе не совпадает с переданным из АРМа, то UPDATE не происходит
        public byte[] Timestamp { get; set; }

        //Идентификатор объекта в 1с
        public string OneCGuid { get; set; }

        //Номер контрагента в системе 1с
        public string OneCNumber { get; set; }

		/// <summary>
		/// Получен ли оригинал устава
		/// </summary>
		[Display(ResourceType = typeof(Resources.Resources), Name = "HasUstavOriginal")]
		public bool HasUstavOriginal { get; set; }

        /// <summary>
        /// Номер контрагента в системе 1с у дилера
        /// </summary>
		[Display(ResourceType = typeof(Resources.Resources), Name = "Diller1CNumber")]
		public string DealerOneCNumber { get; set; }

        // серия ОГРН
		[Display(ResourceType = typeof(Resources.Resources), Name = "OgrnSerial")]
		public string OgrnSerial { get; set; }

        // номер ОГРН
		[Display(ResourceType = typeof(Resources.Resources), Name = "OgrnNumber")]
		public string OgrnNumber { get; set; }

        // дата выдачи ОГРН
		[Display(ResourceType = typeof(Resources.Resources), Name = "OgrnDate")]
		public DateTime? OgrnDate { get; set; }

        /// <summary>
        /// Serializers that honour the ShouldSerialize naming pattern, XmlSerializer among them,
        /// call this to decide whether to write OgrnDate, so a null date is left out instead of
        /// being written as an empty element.
        /// </summary>
        public bool ShouldSerializeOgrnDate()
        {
            return OgrnDate != null;
        }

        // кем выдан ОГРН
		[Display(ResourceType = typeof(Resources.Resources), Name = "OgrnIssuer")]
		public string OgrnIssuer { get; set; }

        /// <summary>
        /// Field-by-field equality used to detect edits. It skips IsPersonal, CreateDate,
        /// LegalInfo, PersonalInfo and the child collections. Timestamp is compared, so the same
        /// data with a different row version counts as different, and so does a record without
        /// one. A null obj throws.
        /// </summary>
        public bool Compare(Contragent obj)
        {
            // Id goes first so that records of different entities are rejected before any string
            // comparison runs.
            if (Id != obj.Id) return false;
            if (!Comparison.AreEqual(Inn, obj.Inn)) return false;
            if (!Comparison.AreEqual(Ogrn, obj.Ogrn)) return false;
            if (Deleted != obj.Deleted) return false;
            if (Archived != obj.Archived) return false;
            if (Foreign != obj.Foreign) return false;
            if (!Comparison.AreEqual(ShortName, obj.ShortName)) return false;
            if (!Comparison.AreEqual(FullName, obj.FullName)) return false;
            if (!Comparison.AreEqual(OneCGuid, obj.OneCGuid)) return false;
            if (!Comparison.AreEqual(OneCNumber, obj.OneCNumber)) return false;
            if (!Comparison.AreEqual(DealerOneCNumber, obj.DealerOneCNumber)) return false;
            if (!Comparison.AreEqual(OgrnSerial, obj.OgrnSerial)) return false;
            if (!Comparison.AreEqual(OgrnNumber, obj.OgrnNumber)) return false;
            // Entered only when at least one date is set; if both are null the dates count as
            // equal and the block is skipped.
            if (OgrnDate != null || obj.OgrnDate != null)
            {
                // Exactly one side set means a difference; this check also keeps the .Value calls
                // below from throwing on a null date.
                if ((OgrnDate != null && obj.OgrnDate == null) ||
                    (OgrnDate == null && obj.OgrnDate != null))
                    return false;
                // DateTime.Compare looks only at ticks and ignores Kind, so two values with equal
                // ticks but Utc and Local kinds compare as equal.
                if (DateTime.Compare(OgrnDate.Value, obj.OgrnDate.Value) != 0)
                    return false;
            }
            if (!Comparison.AreEqual(OgrnIssuer, obj.OgrnIssuer)) return false;
            // The row versions are compared by their bytes, not by the array references.
            if (!Comparison.AreEqual(Timestamp, obj.Timestamp)) return false;
            if (!Comparison.AreEqual(BossName, obj.BossName)) return false;
            if (!Comparison.AreEqual(BossPowerDoc, obj.BossPowerDoc)) return false;
            if (!Comparison.AreEqual(BossTitle, obj.BossTitle)) return false;
            if (!Comparison.AreEqual(Okpo, obj.Okpo)) return false;
            if (HasUstavOriginal != obj.HasUstavOriginal) return false;
            return true;
        }
        /// <summary>
        /// Builds a change log that treats this record as the old state and newContragent as the
        /// new one. It appends one entry per differing field in a fixed order and returns an empty
        /// string when nothing differs. Id, CreateDate, Timestamp, LegalInfo, PersonalInfo and the
        /// collections are not reported, while IsPersonal is. A null newContragent throws on the
        /// first field access.
        /// </summary>
        public string ChangesToString(Contragent newContragent)
        {
            StringBuilder sb = new StringBuilder();
            // Each entry is a heading sentence followed by this suffix, so one change renders as
            // Изменён ИНН. Было "123" стало "456" and ends with Environment.NewLine.
            string template = " Было \"{0}\" стало \"{1}\"" + Environment.NewLine;
            if (!Comparison.AreEqual(Inn, newContragent.Inn))
            {
                sb.Append("Изменён ИНН.");
                // A null old or new value is shown as НЕ УКАЗАНО, so Inn going from "123" to null
                // writes Было "123" стало "НЕ УКАЗАНО". Without braces each else pairs with the
                // nearest if, so the outer else covers only a null old value.
                if (Inn != null)
                    if (newContragent.Inn != null)
                        sb.AppendFormat(template, Inn, newContragent.Inn);
                    else
                        sb.AppendFormat(template, Inn, "НЕ УКАЗАНО");
                else
                    sb.AppendFormat(template, "НЕ УКАЗАНО", newContragent.Inn);
            }
            if (!Comparison.AreEqual(Ogrn, newContragent.Ogrn))
            {
                sb.Append("Изменён ОГРН.");
                if (Ogrn != null)
                    if (newContragent.Ogrn != null)
                        sb.AppendFormat(template, Ogrn, newContragent.Ogrn);
                    else
                        sb.AppendFormat(template, Ogrn, "НЕ УКАЗАНО");
                else
                    sb.AppendFormat(template, "НЕ УКАЗАНО", newContragent.Ogrn);
            }
            if (!Comparison.AreEqual(Okpo, newContragent.Okpo))
            {
                sb.Append("Изменён ОКПО.");
                if (Okpo != null)
                    if (newContragent.Okpo != null)
                        sb.AppendFormat(template, Okpo, newContragent.Okpo);
                    else
                        sb.AppendFormat(template, Okpo, "НЕ УКАЗАНО");
                else
                    sb.AppendFormat(template, "НЕ УКАЗАНО", newContragent.Okpo);
            }
            // Booleans reach AppendFormat as bool.ToString, so a flag change prints Было "False"
            // стало "True" whatever the culture.
            if (Deleted != newContragent.Deleted)
                sb.Append("Изменено поле \"УДАЛЁН\".").AppendFormat(template, Deleted, newContragent.Deleted);
            if (Archived != newContragent.Archived)
                sb.Append("Изменено поле \"ЗААРХИВИРОВАН\".").AppendFormat(template, Archived, newContragent.Archived);
            if (Foreign != newContragent.Foreign)
                sb.Append("Изменено поле \"ИНОСТРАННАЯ КОМПАНИЯ\".").AppendFormat(template, Foreign, newContragent.Foreign);
            if (!Comparison.AreEqual(ShortName, newContragent.ShortName))
            {
                sb.Append("Изменено СОКРАЩЕННОЕ НАИМЕНОВАНИЕ.");
                if (ShortName != null)
                    if (newContragent.ShortName != null)
                        sb.AppendFormat(template, ShortName, newContragent.ShortName);
                    else
                        sb.AppendFormat(template, ShortName, "НЕ УКАЗАНО");
                else
                    sb.AppendFormat(template, "НЕ УКАЗАНО", newContragent.ShortName);
            }
            if (!Comparison.AreEqual(FullName, newContragent.FullName))
            {
                sb.Append("Изменено ПОЛНОЕ НАИМЕНОВАНИЕ.");
                if (FullName != null)
                    if (newContragent.FullName != null)
                        sb.AppendFormat(template, FullName, newContragent.FullName);
                    else
                        sb.AppendFormat(template, FullName, "НЕ УКАЗАНО");
                else
                    sb.AppendFormat(template, "НЕ УКАЗАНО", newContragent.FullName);
            }
            // Reported here even though Compare ignores IsPersonal.
            if(IsPersonal != newContragent.IsPersonal)
                sb.Append("Изменено поле \"ПРИЗНАК ИП/ФЛ\".").AppendFormat(template, IsPersonal, newContragent.IsPersonal);
            if (!Comparison.AreEqual(OneCGuid, newContragent.OneCGuid))
            {
                sb.Append("Изменено СЛУЖЕБНОЕ ПОЛЕ 1С ИДЕНТИФИКАТОР (GUID).");
                if (OneCGuid != null)
                    if (newContragent.OneCGuid != null)
                        sb.AppendFormat(template, OneCGuid, newContragent.OneCGuid);
                    else
                        sb.AppendFormat(template, OneCGuid, "НЕ УКАЗАНО");
                else
                    sb.AppendFormat(template, "НЕ УКАЗАНО", newContragent.OneCGuid);
            }
            if (!Comparison.AreEqual(OneCNumber, newContragent.OneCNumber))
            {
                sb.Append("Изменено НОМЕР КОНТРАГЕНТА В СИСТЕМЕ 1С.");
                if (OneCNumber != null)
                    if (newContragent.OneCNumber != null)
                        sb.AppendFormat(template, OneCNumber, newContragent.OneCNumber);
                    else
                        sb.AppendFormat(template, OneCNumber, "НЕ УКАЗАНО");
                else
                    sb.AppendFormat(template, "НЕ УКАЗАНО", newContragent.OneCNumber);
            }
            if (!Comparison.AreEqual(DealerOneCNumber, newContragent.DealerOneCNumber))
            {
                sb.Append("Изменено НОМЕР КОНТРАГЕНТА В СИСТЕМЕ 1С ДИЛЕРА.");
                if (DealerOneCNumber != null)
                    if (newContragent.DealerOneCNumber != null)
                        sb.AppendFormat(template, DealerOneCNumber, newContragent.DealerOneCNumber);
                    else
                        sb.AppendFormat(template, DealerOneCNumber, "НЕ УКАЗАНО");
                else
                    sb.AppendFormat(template, "НЕ УКАЗАНО", newContragent.DealerOneCNumber);
            }
            if (!Comparison.AreEqual(OgrnSerial, newContragent.OgrnSerial))
            {
                sb.Append("Изменено Серия ОГРН.");
                if (OgrnSerial != null)
                    if (newContragent.OgrnSerial != null)
                        sb.AppendFormat(template, OgrnSerial, newContragent.OgrnSerial);
                    else
                        sb.AppendFormat(template, OgrnSerial, "НЕ УКАЗАНО");
                else
                    sb.AppendFormat(template, "НЕ УКАЗАНО", newContragent.OgrnSerial);
            }
            if (!Comparison.AreEqual(OgrnNumber, newContragent.OgrnNumber))
            {
                sb.Append("Изменено Номер ОГРН.");
                if (OgrnNumber != null)
                    if (newContragent.OgrnNumber != null)
                        sb.AppendFormat(template, OgrnNumber, newContragent.OgrnNumber);
                    else
                        sb.AppendFormat(template, OgrnNumber, "НЕ УКАЗАНО");
                else
                    sb.AppendFormat(template, "НЕ УКАЗАНО", newContragent.OgrnNumber);
            }
            // OgrnDate is printed with the current culture's default DateTime format, time part
            // included, unlike the dd.MM.yyyy used for contract dates in Order.ChangesToString.
            if (!Comparison.AreEqual(OgrnDate, newContragent.OgrnDate))
            {
                sb.Append("Изменено поле Дата выдачи ОГРН.");
                if (OgrnDate != null)
                    if (newContragent.OgrnDate != null)
                        sb.AppendFormat(template, OgrnDate, newContragent.OgrnDate);
                    else
                        sb.AppendFormat(template, OgrnDate, "НЕ УКАЗАНО");
                else
                    sb.AppendFormat(template, "НЕ УКАЗАНО", newContragent.OgrnDate);
            }
            if (!Comparison.AreEqual(OgrnIssuer, newContragent.OgrnIssuer))
            {
                sb.Append("Изменено Кем выдан ОГРН.");
                if (OgrnIssuer != null)
                    if (newContragent.OgrnIssuer != null)
                        sb.AppendFormat(template, OgrnIssuer, newContragent.OgrnIssuer);
                    else
                        sb.AppendFormat(template, OgrnIssuer, "НЕ УКАЗАНО");
                else
                    sb.AppendFormat(template, "НЕ УКАЗАНО", newContragent.OgrnIssuer);
            }
            if (!Comparison.AreEqual(BossName, newContragent.BossName))
            {
                sb.Append("Изменено ФИО РУКОВОДИТЕЛЯ КОНТРАГЕНТА.");
                if (BossName != null)
                    if (newContragent.BossName != null)
                        sb.AppendFormat(template, BossName, newContragent.BossName);
                    else
                        sb.AppendFormat(template, BossName, "НЕ УКАЗАНО");
                else
                    sb.AppendFormat(template, "НЕ УКАЗАНО", newContragent.BossName);
            }
            if (!Comparison.AreEqual(BossPowerDoc, newContragent.BossPowerDoc))
            {
                sb.Append("Изменён ДОКУМЕНТ, НА ОСНОВАНИИ КОТОРОГО ДЕЙСТВУЕТ РУКОВОДИТЕЛЬ КОМПАНИИ.");
                if (BossPowerDoc != null)
                    if (newContragent.BossPowerDoc != null)
                        sb.AppendFormat(template, BossPowerDoc, newContragent.BossPowerDoc);
                    else
                        sb.AppendFormat(template, BossPowerDoc, "НЕ УКАЗАНО");
                else
                    sb.AppendFormat(template, "НЕ УКАЗАНО", newContragent.BossPowerDoc);
            }
            if (!Comparison.AreEqual(BossTitle, newContragent.BossTitle))
            {
                sb.Append("Изменена ДОЛЖНОСТЬ РУКОВОДИТЕЛЯ КОМПАНИИ.");
                if (BossTitle != null)
                    if (newContragent.BossTitle != null)
                        sb.AppendFormat(template, BossTitle, newContragent.BossTitle);
                    else
                        sb.AppendFormat(template, BossTitle, "НЕ УКАЗАНО");
                else
                    sb.AppendFormat(template, "НЕ УКАЗАНО", newContragent.BossTitle);
            }
            // Last entry; entries have no separator other than the newline that ends each one.
            if (HasUstavOriginal != newContragent.HasUstavOriginal)
                sb.Append("Изменено поле \"ПОЛУЧЕН ЛИ ОРИГИНАЛ УСТАВА\".").AppendFormat(template, HasUstavOriginal, newContragent.HasUstavOriginal);
            // Empty when no reported field differs, so an empty result means there is nothing to
            // log.
            return sb.ToString();
        }
    }
    #endregion
}
