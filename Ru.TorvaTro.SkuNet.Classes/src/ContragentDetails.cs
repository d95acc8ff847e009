/*
 * Holds the data shapes for a counterparty record and its related lists, plus hand-written typed
 * collections built on CollectionBase. Each collection (counterparties, countries, contracts,
 * contacts) keeps its items in the base class's inner list, casts them back on read, and supplies
 * a nested enumerator so foreach yields the element type directly. The detail classes for personal
 * data, legal data, bank accounts, contracts and contacts pair Compare, which says whether two
 * copies match, with ChangesToString, which turns each differing field into a Russian "was X,
 * became Y" line for change logs. Both methods treat the receiver as the old state and the
 * argument as the new one, so they are called on the old object with the edited copy.
 */
using System;
using System.Collections;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Ru.TorvaTro.SkuNet.Classes
{
    /// <summary>
    /// Typed list of Contragent items. Every member goes through CollectionBase.List rather than
    /// InnerList, so the base class's insert, remove, set and validation hooks run on each change;
    /// items are stored as object and cast back when read.
    /// </summary>
    [Serializable()]
    public class ContragentCollection : CollectionBase
    {

        public ContragentCollection() { }

        /// <summary>
        /// Copies references only: the new collection shares the very same Contragent objects as
        /// the source, so editing an item through either collection changes it in both. A null
        /// source throws ArgumentNullException from AddRange.
        /// </summary>
        public ContragentCollection(ContragentCollection value)
        {
            this.AddRange(value);
        }

        /// <summary>
        /// Same reference-sharing copy from an array; a null array throws from AddRange, while an
        /// empty array leaves the new collection empty.
        /// </summary>
        public ContragentCollection(Contragent[] value)
        {
            this.AddRange(value);
        }


        /// <summary>
        /// Reading casts the stored object back to Contragent; an index outside 0..Count-1 throws
        /// ArgumentOutOfRangeException from the underlying list, and the setter replaces the item
        /// in place without changing Count.
        /// </summary>
        public Contragent this[int index]
        {
            get { return ((Contragent)List[index]); }
            set { List[index] = value; }
        }

        /// <summary>
        /// Returns the zero-based position of the appended item, e.g. 0 for the first Add on an
        /// empty collection and 3 after three earlier adds. CollectionBase validates values passed
        /// through List and rejects null with ArgumentNullException.
        /// </summary>
        public int Add(Contragent value)
        {
            return (List.Add(value));
        }

        /// <summary>
        /// Checks only the array itself for null; items are appended one by one in array order, so
        /// if one of them is rejected, the ones before it stay in the collection.
        /// </summary>
        public void AddRange(Contragent[] value)
        {
            if (value == null) { throw new ArgumentNullException("value"); }
            for (int i = 0; i < value.Length; i++) { Add(value[i]); }
        }
        /// <summary>
        /// Walks the source by index and appends each item in order, keeping the same references.
        /// </summary>
        public void AddRange(ContragentCollection value)
        {
            if (value == null) { throw new ArgumentNullException("value"); }
            for (int i = 0; i < value.Count; i++) { Add(value[i]); }
        }

        /// <summary>
        /// Linear scan that calls Equals on each stored item with the candidate, so the answer
        /// follows whatever equality Contragent defines; the first match returns true, and an empty
        /// collection returns false.
        /// </summary>
        public bool Contains(Contragent value)
        {
            foreach (Contragent item in List)
            {
                if (item.Equals(value)) { return true; }
            }
            return false;
        }

        /// <summary>
        /// Copies the stored items into the given array from position index on; the array must have
        /// room for Count items from that point, or the underlying copy throws.
        /// </summary>
        public void CopyTo(Contragent[] array, int index)
        {
            List.CopyTo(array, index);
        }

        /// <summary>
        /// The underlying list searches with Equals and returns -1 when nothing matches.
        /// </summary>
        public int IndexOf(Contragent value)
        {
            return (List.IndexOf(value));
        }

        /// <summary>
        /// Inserting at index Count appends; items at and after index shift one place right.
        /// </summary>
        public void Insert(int index, Contragent value)
        {
            List.Insert(index, value);
        }

        /// <summary>
        /// Hides the base GetEnumerator with a typed one, so foreach over a variable of this type
        /// gets Contragent values without a cast at each use; code holding the collection as
        /// IEnumerable still gets the base enumerator.
        /// </summary>
        public ContragentEnumerator GetEnumerator()
        {
            return new ContragentEnumerator(this);
        }

        /// <summary>
        /// Thin wrapper over the base list enumerator that only adds a typed Current. Because it
        /// delegates, changing the collection during enumeration makes the next MoveNext throw
        /// InvalidOperationException, as with any ArrayList enumerator.
        /// </summary>
        public class ContragentEnumerator : IEnumerator
        {
            IEnumerator baseEnumerator;
            /// <summary>
            /// Holds the collection seen through IEnumerable; only the constructor reads it.
            /// </summary>
            IEnumerable temp;



            /// <summary>
            /// The cast to IEnumerable is what makes this work: calling GetEnumerator through the
            /// interface reaches CollectionBase's implementation instead of the typed method above,
            /// which would construct another enumerator of this kind and recurse without end.
            /// </summary>
            public ContragentEnumerator(ContragentCollection mappings)
            {
                this.temp = ((IEnumerable)(mappings));
                this.baseEnumerator = temp.GetEnumerator();
            }

            /// <summary>
            /// Valid only after MoveNext has returned true; before the first item or after the
            /// last, the base enumerator throws InvalidOperationException.
            /// </summary>
            public Contragent Current
            {
                get { return ((Contragent)(baseEnumerator.Current)); }
            }

            object IEnumerator.Current
            {
                get { return baseEnumerator.Current; }
            }

            /// <summary>
            /// The public and explicit forms advance the same base enumerator, so calls through
            /// either reference move one shared cursor.
            /// </summary>
            public bool MoveNext()
            {
                return baseEnumerator.MoveNext();
            }

            bool IEnumerator.MoveNext()
            {
                return baseEnumerator.MoveNext();
            }

            /// <summary>
            /// Moves back to before the first item; the next MoveNext starts over from index 0.
            /// </summary>
            public void Reset()
            {
                baseEnumerator.Reset();
            }

            void IEnumerator.Reset()
            {
                baseEnumerator.Reset();
            }
        }

        /// <summary>
        /// CollectionBase finds the item with IndexOf and throws ArgumentException when it is not
        /// in the list, so removing an absent item is not silently ignored.
        /// </summary>
        public void Remove(Contragent value)
        {
            List.Remove(value);
        }

        /// <summary>
        /// Sums the items' hash codes, so the result does not depend on order: [a, b] and [b, a]
        /// give the same value, and an empty collection gives 0. The sum wraps on overflow in the
        /// default unchecked context.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = 0;

            foreach (Contragent obj in this)
            {
                hashCode += obj.GetHashCode();
            }
            return (hashCode);
        }

    }
    
    /// <summary>
    /// Name parts of a counterparty, an individual-entrepreneur flag and a row version.
    /// </summary>
    public class ContragentPersonalInfo
    {
        /// <summary>
        /// Фамилия 
        /// </summary>
        public string Family { get; set; }

        /// <summary>
        /// Имя 
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Отчество 
        /// </summary>
        public string SecondName { get; set; }

        /// <summary>
        /// Индивидуальный предприниматель
        /// </summary>
        public bool IndividualBusinessman { get; set; }

        /// <summary>
        /// Версия записи на момент загрузки до сохранения.
        /// </summary>
        public byte[] Timestamp { get; set; }

        #region Compare & ChangesToString

        /// <summary>
        /// Сравнение между собой двух объектов данного класса, сравниваются все поля класса.
        /// </summary>
        /// <param name="obj">Объект, с которым происходит сравнение</param>
        /// <returns>Равны ли объекты "да" или "нет"</returns>
        public bool Compare(ContragentPersonalInfo obj)
        {
            // A null argument counts as different instead of throwing. Strings are compared by
            // value with the == operator, so null and "" are different.
            if (obj == null) { return false; }

            // Fields are checked in declaration order and the first difference returns false;
            // Timestamp is not checked, so copies differing only in row version count as equal.
            if (Family != obj.Family) { return false; }
            if (Name != obj.Name) { return false; }
            if (SecondName != obj.SecondName) { return false; }
            if (IndividualBusinessman != obj.IndividualBusinessman) { return false; }
            return true;
        }


        /// <summary>
        /// Сравнение между собой двух объектов данного класса и формирование информации в случае их несовпадения
        /// для лога событий и истории изменений полей в таблицах с историей.
        /// </summary>
        /// <param name="newContragentPersonalInfo">Объект, с которым происходит сравнение</param>
        public string ChangesToString(ContragentPersonalInfo newContragentPersonalInfo)
        {
            // Each changed field adds a heading sentence followed by the shared pattern " Было …
            // стало …" and a line break, so the text has one line per change and is empty when
            // nothing differs. For example, a surname going from "A" to null gives: Изменена
            // ФАМИЛИЯ. Было "A" стало "НЕ УКАЗАНО". The argument must not be null, because its
            // fields are read without a check.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            string f = " Было \"{0}\" стало \"{1}\"" + Environment.NewLine;

            // The outer != is false when both values are null, so the three inner branches
            // together cover every case that reaches here; "НЕ УКАЗАНО" is printed only for a real
            // null, while an empty string prints as "".
            if (Family != newContragentPersonalInfo.Family)
            {
                sb.Append("Изменена ФАМИЛИЯ.");
                if (Family != null && newContragentPersonalInfo.Family != null)
                {
                    sb.AppendFormat(f, Family, newContragentPersonalInfo.Family);
                }
                else if (Family != null && newContragentPersonalInfo.Family == null)
                {
                    sb.AppendFormat(f, Family, "НЕ УКАЗАНО");
                }
                else if (Family == null && newContragentPersonalInfo.Family != null)
                {
                    sb.AppendFormat(f, "НЕ УКАЗАНО", newContragentPersonalInfo.Family);
                }
            }

            if (Name != newContragentPersonalInfo.Name)
            {
                sb.Append("Изменено ИМЯ.");
                if (Name != null && newContragentPersonalInfo.Name != null)
                {
                    sb.AppendFormat(f, Name, newContragentPersonalInfo.Name);
                }
                else if (Name != null && newContragentPersonalInfo.Name == null)
                {
                    sb.AppendFormat(f, Name, "НЕ УКАЗАНО");
                }
                else if (Name == null && newContragentPersonalInfo.Name != null)
                {
                    sb.AppendFormat(f, "НЕ УКАЗАНО", newContragentPersonalInfo.Name);
                }
            }

            if (SecondName != newContragentPersonalInfo.SecondName)
            {
                sb.Append("Изменено ОТЧЕСТВО.");
                if (SecondName != null && newContragentPersonalInfo.SecondName != null)
                {
                    sb.AppendFormat(f, SecondName, newContragentPersonalInfo.SecondName);
                }
                else if (SecondName != null && newContragentPersonalInfo.SecondName == null)
                {
                    sb.AppendFormat(f, SecondName, "НЕ УКАЗАНО");
                }
                else if (SecondName == null && newContragentPersonalInfo.SecondName != null)
                {
                    sb.AppendFormat(f, "НЕ УКАЗАНО", newContragentPersonalInfo.SecondName);
                }
            }

            // Booleans go through the same pattern and print with their ToString, e.g. Было
            // "False" стало "True".
            if (IndividualBusinessman != newContragentPersonalInfo.IndividualBusinessman)
            {
                sb
                    .Append("Изменено поле \"ИНДИВИДУАЛЬНЫЙ ПРЕДПРИНИМАТЕЛЬ\".")
                    .AppendFormat(f, IndividualBusinessman, newContragentPersonalInfo.IndividualBusinessman);
            }
            return sb.ToString();
        }

        #endregion
    }

    /// <summary>
    /// Legal-entity data: the Kpp code and a row version.
    /// </summary>
    public class ContragentLegalInfo
    {
        /// <summary>
        /// КПП 
        /// </summary>
        public string Kpp { get; set; }

        /// <summary>
        /// Версия записи на момент загрузки до сохранения.
        /// </summary>
        public byte[] Timestamp { get; set; }

        #region Compare & ChangesToString

        /// <summary>
        /// Сравнение между собой двух объектов данного класса, сравниваются все поля класса.
        /// </summary>
        /// <param name="obj">Объект, с которым происходит сравнение</param>
        /// <returns>Равны ли объекты "да" или "нет"</returns>
        public bool Compare(ContragentLegalInfo obj)
        {
            // A null argument counts as different; otherwise Kpp is checked first by string value.
            if (obj == null) { return false; }

            if (Kpp != obj.Kpp) { return false; }
            // Timestamp takes part in equality only here.
            if (!Comparison.AreEqual(Timestamp, obj.Timestamp)) { return false; }
            return true;
        }


        /// <summary>
        /// Сравнение между собой двух объектов данного класса и формирование информации в случае их несовпадения
        /// для лога событий и истории изменений полей в таблицах с историей.
        /// </summary>
        /// <param name="newContragentLegalInfo">Объект, с которым происходит сравнение</param>
        public string ChangesToString(ContragentLegalInfo newContragentLegalInfo)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            string f = " Было \"{0}\" стало \"{1}\"" + Environment.NewLine;

            // Reports Kpp alone, so when Compare returns false only because Timestamp differs,
            // this returns an empty string.
            if (Kpp != newContragentLegalInfo.Kpp)
            {
                sb.Append("Изменено КПП.");
                if (Kpp != null && newContragentLegalInfo.Kpp != null)
                {
                    sb.AppendFormat(f, Kpp, newContragentLegalInfo.Kpp);
                }
                else if (Kpp != null && newContragentLegalInfo.Kpp == null)
                {
                    sb.AppendFormat(f, Kpp, "НЕ УКАЗАНО");
                }
                else if (Kpp == null && newContragentLegalInfo.Kpp != null)
                {
                    sb.AppendFormat(f, "НЕ УКАЗАНО", newContragentLegalInfo.Kpp);
                }
            }
            return sb.ToString();
        }

        #endregion
    }

    /// <summary>
    /// Bank details of a counterparty together with an external identifier; this class carries no
    /// row version.
    /// </summary>
    public class ContragentBankAccount
    {
        public string OneCGuid { get; set; }

        /// <summary>
        /// БИК банка
        /// </summary>
        public string BankBic { get; set; }

        /// <summary>
        /// Наименование банка
        /// </summary>
        public string BankName { get; set; }

        /// <summary>
        /// Номер банкового счета
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// Номер корреспондентского счета
        /// </summary>
        public string CorAccNumber { get; set; }



        #region Compare & ChangesToString

        /// <summary>
        /// Сравнение между собой двух объектов данного класса, сравниваются все поля класса.
        /// </summary>
        /// <param name="obj">Объект, с которым происходит сравнение</param>
        /// <returns>Равны ли объекты "да" или "нет"</returns>
        public bool Compare(ContragentBankAccount obj)
        {
            // All five properties take part, in declaration order; a null argument gives false.
            if (obj == null) { return false; }

            if (OneCGuid != obj.OneCGuid) { return false; }
            if (BankBic != obj.BankBic) { return false; }
            if (BankName != obj.BankName) { return false; }
            if (Number != obj.Number) { return false; }
            if (CorAccNumber != obj.CorAccNumber) { return false; }
            return true;
        }


        /// <summary>
        /// Сравнение между собой двух объектов данного класса и формирование информации в случае их несовпадения
        /// для лога событий и истории изменений полей в таблицах с историей.
        /// </summary>
        /// <param name="newContragentBankAccount">Объект, с которым происходит сравнение</param>
        public string ChangesToString(ContragentBankAccount newContragentBankAccount)
        {
            // Same per-field pattern as the personal data; the five blocks run in property order,
            // so a change to both BankBic and Number gives two lines, the BIC line first.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            string f = " Было \"{0}\" стало \"{1}\"" + Environment.NewLine;

            // Equal values, including both null, add nothing; only the three mixed cases below
            // print, with "НЕ УКАЗАНО" on the null side.
            if (OneCGuid != newContragentBankAccount.OneCGuid)
            {
                sb.Append("Изменен 1С Guid.");
                if (OneCGuid != null && newContragentBankAccount.OneCGuid != null)
                {
                    sb.AppendFormat(f, OneCGuid, newContragentBankAccount.OneCGuid);
                }
                else if (OneCGuid != null && newContragentBankAccount.OneCGuid == null)
                {
                    sb.AppendFormat(f, OneCGuid, "НЕ УКАЗАНО");
                }
                else if (OneCGuid == null && newContragentBankAccount.OneCGuid != null)
                {
                    sb.AppendFormat(f, "НЕ УКАЗАНО", newContragentBankAccount.OneCGuid);
                }
            }

            if (BankBic != newContragentBankAccount.BankBic)
            {
                sb.Append("Изменен БИК банка.");
                if (BankBic != null && newContragentBankAccount.BankBic != null)
                {
                    sb.AppendFormat(f, BankBic, newContragentBankAccount.BankBic);
                }
                else if (BankBic != null && newContragentBankAccount.BankBic == null)
                {
                    sb.AppendFormat(f, BankBic, "НЕ УКАЗАНО");
                }
                else if (BankBic == null && newContragentBankAccount.BankBic != null)
                {
                    sb.AppendFormat(f, "НЕ УКАЗАНО", newContragentBankAccount.BankBic);
                }
            }

            if (BankName != newContragentBankAccount.BankName)
            {
                sb.Append("Изменено Название банка.");
                if (BankName != null && newContragentBankAccount.BankName != null)
                {
                    sb.AppendFormat(f, BankName, newContragentBankAccount.BankName);
                }
                else if (BankName != null && newContragentBankAccount.BankName == null)
                {
                    sb.AppendFormat(f, BankName, "НЕ УКАЗАНО");
                }
                else if (BankName == null && newContragentBankAccount.BankName != null)
                {
                    sb.AppendFormat(f, "НЕ УКАЗАНО", newContragentBankAccount.BankName);
                }
            }

            if (Number != newContragentBankAccount.Number)
            {
                sb.Append("Изменен номер расч.счета.");
                if (Number != null && newContragentBankAccount.Number != null)
                {
                    sb.AppendFormat(f, Number, newContragentBankAccount.Number);
                }
                else if (Number != null && newContragentBankAccount.Number == null)
                {
                    sb.AppendFormat(f, Number, "НЕ УКАЗАНО");
                }
                else if (Number == null && newContragentBankAccount.Number != null)
                {
                    sb.AppendFormat(f, "НЕ УКАЗАНО", newContragentBankAccount.Number);
                }
            }

            if (CorAccNumber != newContragentBankAccount.CorAccNumber)
            {
                sb.Append("Изменен номер кор. счета.");
                if (CorAccNumber != null && newContragentBankAccount.CorAccNumber != null)
                {
                    sb.AppendFormat(f, CorAccNumber, newContragentBankAccount.CorAccNumber);
                }
                else if (CorAccNumber != null && newContragentBankAccount.CorAccNumber == null)
                {
                    sb.AppendFormat(f, CorAccNumber, "НЕ УКАЗАНО");
                }
                else if (CorAccNumber == null && newContragentBankAccount.CorAccNumber != null)
                {
                    sb.AppendFormat(f, "НЕ УКАЗАНО", newContragentBankAccount.CorAccNumber);
                }
            }
            return sb.ToString();
        }

        #endregion
    }

    /// <summary>
    /// Flat card of organisation details with no compare or log methods. The Required attributes
    /// act only when a DataAnnotations validator checks the object; it then reports their messages
    /// for null values, and for empty strings too, since AllowEmptyStrings defaults to false.
    /// </summary>
    public class ContragentMapInfo
    {
        /// <summary>
        /// Полное название
        /// </summary>
        public string FullName { get; set; }

        /// <summary>
        /// Сокращенное название
        /// </summary>
        public string ShortName { get; set; }

        /// <summary>
        /// Юридический адрес
        /// </summary>
        public string LegalAddress { get; set; }

        /// <summary>
        /// Фактический адрес
        /// </summary>
        public string FactAddress { get; set; }

        public string MailingAddress { get; set; }

        /// <summary>
        /// Адрес доставки
        /// </summary>
        public string DeliveryAddress { get; set; }

        /// <summary>
        /// Наименование банка
        /// </summary>
        public string BankName { get; set; }

        /// <summary>
        /// БИК банка
        /// </summary>
        public string BankBic { get; set; }

        /// <summary>
        /// Номер банкового счета
        /// </summary>
        public string BankAccountNumber { get; set; }

        /// <summary>
        /// Номер корреспондентского счета банка
        /// </summary>
        public string BankCorAccNumber { get; set; }

        /// <summary>
        /// Иностранное юр. лицо
        /// </summary>
        public bool Foreign { get; set; }

        /// <summary>
        /// ИНН
        /// </summary>
        public string Inn { get; set; }

        /// <summary>
        /// КПП организации
        /// </summary>
        public string KppOrg { get; set; }

        /// <summary>
        /// КПП юридического лица/организации
        /// </summary>
        public string KppSFakt { get; set; }

        /// <summary>
        /// ОГРН
        /// </summary>
        [Required(ErrorMessage="Номер ОГРН должен быть заполнен")]
        public string Ogrn { get; set; }

        /// <summary>
        /// ОКПО
        /// </summary>
        public string Okpo { get; set; }

        /// <summary>
        /// ФИО руководителя
        /// </summary>
        public string BossFio { get; set; }

        /// <summary>
        /// Должность руководителя
        /// </summary>
        public string BossTitle { get; set; }

        /// <summary>
        /// Документ, удостоверяющий полномочия.
        /// </summary>
        public string BossPowerDoc { get; set; }

        /// <summary>
        /// ФИО контактного лица
        /// </summary>
        public string ContactFio { get; set; }

        /// <summary>
        /// Контактный телефон
        /// </summary>
        public string ContactPhone { get; set; }

        /// <summary>
        /// Контактный электронный адрес
        /// </summary>
        public string ContactEmail { get; set; }

        /// <summary>
        /// Головная организация
        /// </summary>
        public HeadContragentMapInfo HeadCompany { get; set; }

        /// <summary>
        /// ФИО руководителя, которое будет подставлено в заявку на сертификат
        /// </summary>
        public string SignBossFio { get; set; }

        /// <summary>
        /// ФИО главного бухгалтера, которое будет подставлено в заявку на сертификат
        /// </summary>
        public string SignAccountantFio { get; set; }

        /// <summary>
        /// Дата актуальности реквизитов, указанных в карточке организации
        /// </summary>
        public DateTime OrgMapActualDate { get; set; }

        /// <summary>
        /// SKU File объект без подписи (Word или Excel форматы)
        /// </summary>
        public SkuFile FileMapWithoutSign { get; set; }

        /// <summary>
        /// SKU File объект с подписью (PDF формат)
        /// </summary>
        public SkuFile FileMapWithSign { get; set; }

        /// <summary>
        /// SKU File объект, доверенность
        /// </summary>
        public SkuFile FileBossPower { get; set; }

        /// <summary>
        /// SKU File объект, устав
        /// </summary>
        public SkuFile FileUstav { get; set; }

        /// <summary>
        /// SKU File объект, свидетельство ОГРН
        /// </summary>
        public SkuFile FileOgrn { get; set; }

        /// <summary>
        /// Серия свидетельства о регистрации юридического лица.
        /// </summary>
        [Required(ErrorMessage = "Серия свидетельства должна быть заполнена")]
        public string OgrnSerial { get; set; }
        
        /// <summary>
        /// Номер свидетельства о регистрации юридического лица.
        /// </summary>
        [Required(ErrorMessage = "Номер свидетельства должен быть заполнен")]
        public string OgrnNumber { get; set; }
        
        /// <summary>
        /// Дата выдачи свидетельства о регистрации юридического лица.
        /// </summary>
        [Required(ErrorMessage = "Дата выдачи свидетельства должна быть заполнена")]
        public DateTime? OgrnDate { get; set; }

        /// <summary>
        /// Serializers that follow the ShouldSerialize&lt;Property&gt; naming pattern, such as
        /// XmlSerializer, call this to decide whether to write OgrnDate, so a null date is left out
        /// of the output altogether.
        /// </summary>
        public bool ShouldSerializeOgrnDate()
        {
            return OgrnDate.HasValue;
        }

        /// <summary>
        /// Кем выдано свидетельство о регистрации юридического лица.
        /// </summary>
        [Required(ErrorMessage = "Поле должно быть заполнено")]
        public string OgrnIssuer { get; set; }

        /// <summary>
        /// Версия записи на момент загрузки до сохранения.
        /// </summary>
        public byte[] Timestamp { get; set; }
    }

    /// <summary>
    /// Typed list of Country, built the same way as the counterparty collection: all changes go
    /// through CollectionBase.List, and foreach over this type uses the nested typed enumerator.
    /// </summary>
    [Serializable()]
    public class CountryCollection : CollectionBase
    {

        public CountryCollection() { }

        /// <summary>
        /// Shares the source's Country objects instead of cloning them; a null source throws from
        /// AddRange.
        /// </summary>
        public CountryCollection(CountryCollection value)
        {
            this.AddRange(value);
        }

        /// <summary>
        /// Appends the array's items in order; a null array throws ArgumentNullException.
        /// </summary>
        public CountryCollection(Country[] value)
        {
            this.AddRange(value);
        }


        /// <summary>
        /// Casts on read; an out-of-range index throws from the underlying list.
        /// </summary>
        public Country this[int index]
        {
            get { return ((Country)List[index]); }
            set { List[index] = value; }
        }

        /// <summary>
        /// Returns the new item's zero-based index; null is rejected by CollectionBase validation.
        /// </summary>
        public int Add(Country value)
        {
            return (List.Add(value));
        }

        /// <summary>
        /// Only the array is checked for null; items added before a rejected one remain.
        /// </summary>
        public void AddRange(Country[] value)
        {
            if (value == null) { throw new ArgumentNullException("value"); }
            for (int i = 0; i < value.Length; i++) { Add(value[i]); }
        }
        public void AddRange(CountryCollection value)
        {
            if (value == null) { throw new ArgumentNullException("value"); }
            for (int i = 0; i < value.Count; i++) { Add(value[i]); }
        }

        /// <summary>
        /// Country does not override Equals, so this finds only the very same instance; a separate
        /// Country object with the same Code and names is not found.
        /// </summary>
        public bool Contains(Country value)
        {
            foreach (Country item in List)
            {
                if (item.Equals(value)) { return true; }
            }
            return false;
        }

        /// <summary>
        /// The target array needs room for Count items from index on.
        /// </summary>
        public void CopyTo(Country[] array, int index)
        {
            List.CopyTo(array, index);
        }

        /// <summary>
        /// Like Contains, matches by instance, returning -1 when absent.
        /// </summary>
        public int IndexOf(Country value)
        {
            return (List.IndexOf(value));
        }

        /// <summary>
        /// Items at and after index move one place right; index Count appends.
        /// </summary>
        public void Insert(int index, Country value)
        {
            List.Insert(index, value);
        }

        /// <summary>
        /// Typed enumerator, so foreach yields Country without casts.
        /// </summary>
        public CountryEnumerator GetEnumerator()
        {
            return new CountryEnumerator(this);
        }

        /// <summary>
        /// Delegates every call to the base list enumerator; editing the collection mid-loop makes
        /// MoveNext throw.
        /// </summary>
        public class CountryEnumerator : IEnumerator
        {
            IEnumerator baseEnumerator;
            IEnumerable temp;



            /// <summary>
            /// Going through IEnumerable reaches CollectionBase's GetEnumerator rather than the
            /// typed one above, which would recurse.
            /// </summary>
            public CountryEnumerator(CountryCollection mappings)
            {
                this.temp = ((IEnumerable)(mappings));
                this.baseEnumerator = temp.GetEnumerator();
            }

            /// <summary>
            /// Readable only between a true MoveNext and the end of the list.
            /// </summary>
            public Country Current
            {
                get { return ((Country)(baseEnumerator.Current)); }
            }

            object IEnumerator.Current
            {
                get { return baseEnumerator.Current; }
            }

            public bool MoveNext()
            {
                return baseEnumerator.MoveNext();
            }

            bool IEnumerator.MoveNext()
            {
                return baseEnumerator.MoveNext();
            }

            /// <summary>
            /// Restarts enumeration before the first item.
            /// </summary>
            public void Reset()
            {
                baseEnumerator.Reset();
            }

            void IEnumerator.Reset()
            {
                baseEnumerator.Reset();
            }
        }

        /// <summary>
        /// Throws ArgumentException when the instance is not in the list, because CollectionBase
        /// checks the index it finds.
        /// </summary>
        public void Remove(Country value)
        {
            List.Remove(value);
        }

        /// <summary>
        /// Country keeps the default per-instance hash code, so two collections holding distinct
        /// but identical-looking Country objects get different sums; order does not matter, and
        /// overflow wraps.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = 0;

            foreach (Country obj in this)
            {
                hashCode += obj.GetHashCode();
            }
            return (hashCode);
        }
    }

    /// <summary>
    /// Reference entry for a country with a numeric code, short and full names and two letter
    /// codes, all held as strings; it has no equality members.
    /// </summary>
    public class Country
    {
        /// <summary>
        /// Цифровой код страны мира
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// Краткое наименование страны мира
        /// </summary>
        public string ShortName { get; set; }

        /// <summary>
        /// Полное наименование страны мира
        /// </summary>
        public string FullName { get; set; }

        /// <summary>
        /// Буквенный код страны мира "А2"
        /// </summary>
        public string A2 { get; set; }

        /// <summary>
        /// Буквенный код страны мира "A3"
        /// </summary>
        public string A3 { get; set; }
    }

    /// <summary>
    /// Plain record of a courier service with an integer key and three text fields; it has no
    /// behavior.
    /// </summary>
    public class CourierService
    {
        public int Id { get; set; }
        public string Description { get; set; }
        public string InvFileName { get; set; }
        public string Url { get; set; }
    }

    #region Contragent Contracts
    /// <summary>
    /// Typed list of contracts that adds a lookup by Id on top of the usual CollectionBase members.
    /// </summary>
    [Serializable()]
    public class ContragentContractCollection : CollectionBase
    {

        public ContragentContractCollection() { }

        /// <summary>
        /// Shares the source's contract objects; a null source throws from AddRange.
        /// </summary>
        public ContragentContractCollection(ContragentContractCollection value)
        {
            this.AddRange(value);
        }

        public ContragentContractCollection(ContragentContract[] value)
        {
            this.AddRange(value);
        }


        /// <summary>
        /// Casts the stored object back to ContragentContract; bad indexes throw.
        /// </summary>
        public ContragentContract this[int index]
        {
            get { return ((ContragentContract)List[index]); }
            set { List[index] = value; }
        }

        /// <summary>
        /// Returns the appended item's index; null is rejected by CollectionBase.
        /// </summary>
        public int Add(ContragentContract value)
        {
            return (List.Add(value));
        }

        public void AddRange(ContragentContract[] value)
        {
            if (value == null) { throw new ArgumentNullException("value"); }
            for (int i = 0; i < value.Length; i++) { Add(value[i]); }
        }

        public void AddRange(ContragentContractCollection value)
        {
            if (value == null) { throw new ArgumentNullException("value"); }
            for (int i = 0; i < value.Count; i++) { Add(value[i]); }
        }

        /// <summary>
        /// ContragentContract does not override Equals, so this matches only the same instance, not
        /// another contract with the same Id; use GetContragentContract to find by Id.
        /// </summary>
        public bool Contains(ContragentContract value)
        {
            foreach (ContragentContract item in List)
            {
                if (item.Equals(value)) { return true; }
            }
            return false;
        }

        public void CopyTo(ContragentContract[] array, int index)
        {
            List.CopyTo(array, index);
        }

        public int IndexOf(ContragentContract value)
        {
            return (List.IndexOf(value));
        }

        public void Insert(int index, ContragentContract value)
        {
            List.Insert(index, value);
        }

        /// <summary>
        /// Typed enumerator for foreach; it wraps the base list enumerator.
        /// </summary>
        public ContragentContractEnumerator GetEnumerator()
        {
            return new ContragentContractEnumerator(this);
        }

        public class ContragentContractEnumerator : IEnumerator
        {
            private IEnumerator baseEnumerator;
            private IEnumerable temp;

            /// <summary>
            /// The IEnumerable cast picks CollectionBase's enumerator and avoids calling the typed
            /// method recursively.
            /// </summary>
            public ContragentContractEnumerator(ContragentContractCollection mappings)
            {
                this.temp = ((IEnumerable)(mappings));
                this.baseEnumerator = temp.GetEnumerator();
            }

            public ContragentContract Current
            {
                get { return ((ContragentContract)(baseEnumerator.Current)); }
            }

            object IEnumerator.Current
            {
                get { return baseEnumerator.Current; }
            }

            public bool MoveNext()
            {
                return baseEnumerator.MoveNext();
            }

            bool IEnumerator.MoveNext()
            {
                return baseEnumerator.MoveNext();
            }

            public void Reset()
            {
                baseEnumerator.Reset();
            }

            void IEnumerator.Reset()
            {
                baseEnumerator.Reset();
            }
        }

        /// <summary>
        /// Throws ArgumentException when the instance is not in the list.
        /// </summary>
        public void Remove(ContragentContract value)
        {
            List.Remove(value);
        }

        /// <summary>
        /// Sum of per-instance hash codes, order-independent, 0 when empty, wrapping on overflow.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = 0;

            foreach (ContragentContract obj in this)
            {
                hashCode += obj.GetHashCode();
            }
            return (hashCode);
        }
        /// <summary>
        /// Linear search in stored order that returns the first contract whose Id matches, or null
        /// when none does; with duplicate Ids the earlier one wins, and callers must handle the
        /// null result.
        /// </summary>
        public ContragentContract GetContragentContract(int contractId)
        {
            foreach (ContragentContract cc in this.List)
            {
                if (cc.Id == contractId)
                {
                    return cc;
                }
            }
            return null;
        }
    }

    /// <summary>
    /// A counterparty contract with its references, files, flags and row version, plus the compare
    /// and change-log pair.
    /// </summary>
    public class ContragentContract
    {
        /// <summary>
        /// Идентификатор открытого договора
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Штрихкод для печати
        /// </summary>
        public int? Barcode { get; set; }

        /// <summary>
        /// Lets serializers that follow the ShouldSerialize&lt;Property&gt; pattern skip Barcode
        /// when it is null instead of writing an empty value.
        /// </summary>
        public bool ShouldSerializeBarcode()
        {
            return this.Barcode.HasValue;
        }

        /// <summary>
        /// Договор удален
        /// </summary>
        public bool Deleted { get; set; }

        /// <summary>
        /// Дата договора
        /// </summary>
        public DateTime Date { get; set; }

        /// <summary>
        /// Название договора
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Номер договора
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// Регламент договора
        /// </summary>
        public Reglament Reglament { get; set; }

        /// <summary>
        /// Ссылка на открытые услуги
        /// </summary>
        public OrderCollection Orders { get; set; }

        /// <summary>
        /// SkuFile объект без подписи (Word или Excel форматы)
        /// </summary>
        public SkuFile DocFile { get; set; }

        /// <summary>
        /// SkuFile объект с подписью (PDF формат)
        /// </summary>
        public SkuFile ScanFile { get; set; }

        /// <summary>
        /// SkuFile объект, подписанный скан договора
        /// </summary>
        public SkuFile ScanSignFile { get; set; }

        /// <summary>
        /// Идентификатор GUID в базе 1С
        /// </summary>
        public string OneCGuid { get; set; }

        /// <summary>
        /// Договор архивирован
        /// </summary>
        public bool Archived { get; set; }

        /// <summary>
        /// Версия записи на момент загрузки до сохранения.
        /// </summary>
        public byte[] Timestamp { get; set; }

        /// <summary>
        /// Владелец расчетных документов
        /// </summary>
        public BillAndPaymentOwner BillAndPaymentOwner { get; set; }

        /// <summary>
        /// Short label of the form "&lt;Number&gt; от &lt;dd.MM.yyyy&gt;"; the custom format fixes
        /// the day-month-year order and the dots, and a null Number makes the label start with "
        /// от".
        /// </summary>
        public override string ToString()
        {
            return String.Format("{0} от {1}", this.Number, this.Date.ToString("dd.MM.yyyy"));
        }

        #region Compare & ChangesToString

        /// <summary>
        /// Сравнение между собой двух объектов данного класса, сравниваются все поля класса.
        /// </summary>
        /// <param name="obj">Объект, с которым происходит сравнение</param>
        /// <returns>Равны ли объекты "да" или "нет"</returns>
        public bool Compare(ContragentContract obj)
        {
            // The argument must not be null, because its members are read straight away; the first
            // differing field returns false.
            if (Id != obj.Id) { return false; }
            if (Deleted != obj.Deleted) { return false; }
            // Only the calendar day counts, so two dates on the same day with different times
            // compare equal here, while ChangesToString uses DateTime.Equals, which compares
            // ticks.
            if (Date.Year != obj.Date.Year || Date.Month != obj.Date.Month || Date.Day != obj.Date.Day) { return false; }
            if (Name != obj.Name) { return false; }
            if (Number != obj.Number) { return false; }

            // Linked reglaments are matched by Id only, so one whose Name changed but whose Id is
            // the same counts as unchanged; null on one side only counts as different, null on
            // both as equal.
            if (Reglament != null && obj.Reglament != null)
            {
                if (Reglament.Id != obj.Reglament.Id) { return false; }
            }
            if (Reglament != null && obj.Reglament == null) { return false; }
            if (Reglament == null && obj.Reglament != null) { return false; }
            if (OneCGuid != obj.OneCGuid) { return false; }

            // Same three-way rule for the bill and payment owner: both present compare by Id, both
            // null are equal, one null differs.
            if (BillAndPaymentOwner != null && obj.BillAndPaymentOwner != null)
            {
                if (BillAndPaymentOwner.Id != obj.BillAndPaymentOwner.Id) { return false; }
            }
            else
            {
                if (BillAndPaymentOwner == null && obj.BillAndPaymentOwner != null) { return false; }
                if (BillAndPaymentOwner != null && obj.BillAndPaymentOwner == null) { return false; }
            }
            // Barcode, Archived, Timestamp, Orders and the file properties are not checked here;
            // ChangesToString does list Barcode and Archived changes.
            return true;
        }

        /// <summary>
        /// Сравнение между собой двух объектов данного класса и формирование информации в случае их несовпадения
        /// для лога событий и истории изменений полей в таблицах с историей.
        /// </summary>
        /// <param name="newContragentContract">Объект, с которым происходит сравнение</param>
        public string ChangesToString(ContragentContract newContragentContract)
        {
            // Builds one line per change in property order; Id, Timestamp, Orders and files are
            // not reported. The argument must not be null.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            string testStr = " Было \"{0}\" стало \"{1}\"" + Environment.NewLine;

            // Nullable ints compare with the lifted != operator, so null to 5 is a change printed
            // as Было "НЕ УКАЗАНО" стало "5", while null to null is not.
            if (Barcode != newContragentContract.Barcode)
            {
                sb.Append("Изменён БАРКОД (ШТРИХКОД).");
                if (Barcode != null && newContragentContract.Barcode != null)
                {
                    sb.AppendFormat(testStr, Barcode, newContragentContract.Barcode);
                }
                else if (Barcode != null && newContragentContract.Barcode == null)
                {
                    sb.AppendFormat(testStr, Barcode, "НЕ УКАЗАНО");
                }
                else if (Barcode == null && newContragentContract.Barcode != null)
                {
                    sb.AppendFormat(testStr, "НЕ УКАЗАНО", newContragentContract.Barcode);
                }
            }

            if (Deleted != newContragentContract.Deleted)
            {
                sb
                    .Append("Изменено поле \"Договор УДАЛЕН\".")
                    .AppendFormat(testStr, Deleted, newContragentContract.Deleted);
            }

            // Compares full ticks but prints only dd.MM.yyyy, so a difference in time of day alone
            // produces a line whose old and new text read the same.
            if (!DateTime.Equals(Date, newContragentContract.Date))
            {
                sb.Append("Изменена Дата Договора");
                sb.AppendFormat(testStr, Date.ToString("dd.MM.yyyy"), newContragentContract.Date.ToString("dd.MM.yyyy"));
            }

            // Headings in this method have no trailing period, so the pattern follows directly
            // after the heading text.
            if (Name != newContragentContract.Name)
            {
                sb.Append("Изменено Название (Имя) Договора");
                if (Name != null && newContragentContract.Name != null)
                {
                    sb.AppendFormat(testStr, Name, newContragentContract.Name);
                }
                else if (Name != null && newContragentContract.Name == null)
                {
                    sb.AppendFormat(testStr, Name, "НЕ УКАЗАНО");
                }
                else if (Name == null && newContragentContract.Name != null)
                {
                    sb.AppendFormat(testStr, "НЕ УКАЗАНО", newContragentContract.Name);
                }
            }

            if (Number != newContragentContract.Number)
            {
                sb.Append("Изменён Номер Договора");
                if (Number != null && newContragentContract.Number != null)
                {
                    sb.AppendFormat(testStr, Number, newContragentContract.Number);
                }
                else if (Number != null && newContragentContract.Number == null)
                {
                    sb.AppendFormat(testStr, Number, "НЕ УКАЗАНО");
                }
                else if (Number == null && newContragentContract.Number != null)
                {
                    sb.AppendFormat(testStr, "НЕ УКАЗАНО", newContragentContract.Number);
                }
            }

            // Reglaments are compared by Id but described by Name. When only one side has a
            // reglament, the message names the remaining one with its Id and ends with AppendLine
            // instead of the shared pattern.
            if (Reglament != null)
            {
                if (newContragentContract.Reglament != null)
                {
                    if (Reglament.Id != newContragentContract.Reglament.Id)
                    {
                        sb.Append("Изменена Ссылка на регламент.")
                        .AppendFormat(testStr, Reglament.Name, newContragentContract.Reglament.Name);
                    }
                }
                else
                {
                    sb.AppendFormat("От контракта отвязана ССЫЛКА НЕ РЕГЛАМЕНТ \"{0}\" (ID={1}))",
                        Reglament.Name, Reglament.Id).AppendLine();
                }
            }
            else
            {
                if (newContragentContract.Reglament != null)
                {
                    sb.AppendFormat("К контракту привязана ССЫЛКА НЕ РЕГЛАМЕНТ \"{0}\" (ID={1}))",
                        newContragentContract.Reglament.Name, newContragentContract.Reglament.Id).AppendLine();
                }
            }

            // Null-aware three-way formatting, as for the other strings.
            if (OneCGuid != newContragentContract.OneCGuid)
            {
                sb.Append("Изменён Идентификатор (GUID) договра в базе 1С.");
                if (OneCGuid != null && newContragentContract.OneCGuid != null)
                {
                    sb.AppendFormat(testStr, OneCGuid, newContragentContract.OneCGuid);
                }
                else if (OneCGuid != null && newContragentContract.OneCGuid == null)
                {
                    sb.AppendFormat(testStr, OneCGuid, "НЕ УКАЗАНО");
                }
                else if (OneCGuid == null && newContragentContract.OneCGuid != null)
                {
                    sb.AppendFormat(testStr, "НЕ УКАЗАНО", newContragentContract.OneCGuid);
                }
            }

            // Booleans print with ToString, e.g. Было "False" стало "True".
            if (Archived != newContragentContract.Archived)
            {
                sb
                    .Append("Изменено поле \"Договор ЗААРХИВИРОВАН\".")
                    .AppendFormat(testStr, Archived, newContragentContract.Archived);
            }

            // Same three-way handling for the bill and payment owner, compared by Id and described
            // by Description.
            if (BillAndPaymentOwner != null)
            {
                if (newContragentContract.BillAndPaymentOwner != null)
                {
                    if (BillAndPaymentOwner.Id != newContragentContract.BillAndPaymentOwner.Id)
                    {
                        sb.Append("Изменен владелец счетов (платежей).")
                        .AppendFormat(testStr, BillAndPaymentOwner.Description, newContragentContract.BillAndPaymentOwner.Description);
                    }
                }
                else
                {
                    sb.AppendFormat("Заявка отвязана от владелеца счетов (платежей) \"{0}\" (ID={1}))",
                        BillAndPaymentOwner.Description, BillAndPaymentOwner.Id).AppendLine();
                }
            }
            else
            {
                if (newContragentContract.BillAndPaymentOwner != null)
                {
                    sb.AppendFormat("Заявка привязана к владелцу счетов (платежей) \"{0}\" (ID={1}))",
                        newContragentContract.BillAndPaymentOwner.Description,
                        newContragentContract.BillAndPaymentOwner.Id).AppendLine();
                }
            }
            return sb.ToString();
        }

        #endregion
    }

    #endregion

    #region Contragent Contacts
    /// <summary>
    /// Typed list of contact entries with a lookup by Id, built like the other collections in this
    /// file.
    /// </summary>
    [Serializable()]
    public class ContragentContactsCollection : CollectionBase
    {

        public ContragentContactsCollection() { }

        /// <summary>
        /// Shares the source's contact objects; a null source throws ArgumentNullException.
        /// </summary>
        public ContragentContactsCollection(ContragentContactsCollection value)
        {
            this.AddRange(value);
        }

        public ContragentContactsCollection(ContragentContacts[] value)
        {
            this.AddRange(value);
        }


        /// <summary>
        /// Casts on read; an out-of-range index throws from the underlying list.
        /// </summary>
        public ContragentContacts this[int index]
        {
            get { return ((ContragentContacts)List[index]); }
            set { List[index] = value; }
        }

        /// <summary>
        /// Returns the appended item's index; null is rejected by CollectionBase validation.
        /// </summary>
        public int Add(ContragentContacts value)
        {
            return (List.Add(value));
        }

        public void AddRange(ContragentContacts[] value)
        {
            if (value == null) { throw new ArgumentNullException("value"); }
            for (int i = 0; i < value.Length; i++) { Add(value[i]); }
        }

        public void AddRange(ContragentContactsCollection value)
        {
            if (value == null) { throw new ArgumentNullException("value"); }
            for (int i = 0; i < value.Count; i++) { Add(value[i]); }
        }

        /// <summary>
        /// ContragentContacts does not override Equals, so only the same instance matches; use
        /// GetContragentContact to search by Id.
        /// </summary>
        public bool Contains(ContragentContacts value)
        {
            foreach (ContragentContacts item in List)
            {
                if (item.Equals(value)) { return true; }
            }
            return false;
        }

        public void CopyTo(ContragentContacts[] array, int index)
        {
            List.CopyTo(array, index);
        }

        public int IndexOf(ContragentContacts value)
        {
            return (List.IndexOf(value));
        }

        public void Insert(int index, ContragentContacts value)
        {
            List.Insert(index, value);
        }

        /// <summary>
        /// Typed enumerator for foreach over contacts.
        /// </summary>
        public ContragentContactsEnumerator GetEnumerator()
        {
            return new ContragentContactsEnumerator(this);
        }

        public class ContragentContactsEnumerator : IEnumerator
        {
            private IEnumerator baseEnumerator;
            private IEnumerable temp;

            /// <summary>
            /// The IEnumerable cast reaches CollectionBase's enumerator, not the typed method,
            /// which would recurse.
            /// </summary>
            public ContragentContactsEnumerator(ContragentContactsCollection mappings)
            {
                this.temp = ((IEnumerable)(mappings));
                this.baseEnumerator = temp.GetEnumerator();
            }

            public ContragentContacts Current
            {
                get { return ((ContragentContacts)(baseEnumerator.Current)); }
            }

            object IEnumerator.Current
            {
                get { return baseEnumerator.Current; }
            }

            public bool MoveNext()
            {
                return baseEnumerator.MoveNext();
            }

            bool IEnumerator.MoveNext()
            {
                return baseEnumerator.MoveNext();
            }

            public void Reset()
            {
                baseEnumerator.Reset();
            }

            void IEnumerator.Reset()
            {
                baseEnumerator.Reset();
            }
        }

        /// <summary>
        /// Throws ArgumentException when the instance is absent.
        /// </summary>
        public void Remove(ContragentContacts value)
        {
            List.Remove(value);
        }

        /// <summary>
        /// Order-independent sum of per-instance hash codes; 0 when empty, wrapping on overflow.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = 0;

            foreach (ContragentContacts obj in this)
            {
                hashCode += obj.GetHashCode();
            }
            return (hashCode);
        }

        /// <summary>
        /// Linear search returning the first contact with the given Id, or null; with duplicate Ids
        /// the earlier one wins.
        /// </summary>
        public ContragentContacts GetContragentContact(int contactId)
        {
            foreach (ContragentContacts cc in this.List)
            {
                if (cc.Id == contactId)
                {
                    return cc;
                }
            }
            return null;
        }
    }

    /// <summary>
    /// One contact entry of a counterparty: a typed value with the contact person's name and a row
    /// version.
    /// </summary>
    public class ContragentContacts
    {
        /// <summary>
        /// Идентификатор контакта (открытого)
        /// </summary>
        public int Id { get; set; }
        
        /// <summary>
        /// Тип контакта
        /// </summary>
        public ContactType Type { get; set; }
        
        /// <summary>
        /// Фио контактного лица
        /// </summary>
        public string Fio { get; set; }

        /// <summary>
        /// Значение контакта
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// Версия записи на момент загрузки до сохранения.
        /// </summary>
        public byte[] Timestamp { get; set; }

        #region Compare & ChangesToString

        /// <summary>
        /// Сравнение между собой двух объектов данного класса, сравниваются все поля класса.
        /// </summary>
        /// <param name="obj">Объект, с которым происходит сравнение</param>
        /// <returns>Равны ли объекты "да" или "нет"</returns>
        public bool Compare(ContragentContacts obj)
        {
            // The argument must not be null. Id takes part here but is not reported by
            // ChangesToString; Timestamp is left out, so copies differing only in row version
            // count as equal.
            if (Id != obj.Id) { return false; }
            if (Type != obj.Type) { return false; }
            if (Fio != obj.Fio) { return false; }
            if (Value != obj.Value) { return false; }
            return true;
        }

        /// <summary>
        /// Сравнение между собой двух объектов данного класса и формирование информации в случае их несовпадения
        /// для лога событий и истории изменений полей в таблицах с историей.
        /// </summary>
        /// <param name="newContact">Объект, с которым происходит сравнение</param>
        public string ChangesToString(ContragentContacts newContact)
        {
            // Reports Type, Fio and Value in that order, one line each; unchanged fields add
            // nothing, and an empty result means no reported change.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            string f = " Было \"{0}\" стало \"{1}\"" + Environment.NewLine;

            // Type is printed with its ToString in the shared pattern; it is compared with the
            // type's != operator.
            if (Type != newContact.Type)
            {
                sb
                    .Append("Изменено поле \"ТИП АДРЕСА\".")
                    .AppendFormat(f, Type, newContact.Type);
            }

            // Null-aware three-way formatting, with "НЕ УКАЗАНО" printed for the null side.
            if (Fio != newContact.Fio)
            {
                sb.Append("Изменено ФИО контактного лица.");
                if (Fio != null && newContact.Fio != null)
                {
                    sb.AppendFormat(f, Fio, newContact.Fio);
                }
                else if (Fio != null && newContact.Fio == null)
                {
                    sb.AppendFormat(f, Fio, "НЕ УКАЗАНО");
                }
                else if (Fio == null && newContact.Fio != null)
                {
                    sb.AppendFormat(f, "НЕ УКАЗАНО", newContact.Fio);
                }
            }

            if (Value != newContact.Value)
            {
                sb.Append("Изменено значение контакта.");
                if (Value != null && newContact.Value != null)
                {
                    sb.AppendFormat(f, Value, newContact.Value);
                }
                else if (Value != null && newContact.Value == null)
                {
                    sb.AppendFormat(f, Value, "НЕ УКАЗАНО");
                }
                else if (Value == null && newContact.Value != null)
                {
                    sb.AppendFormat(f, "НЕ УКАЗАНО", newContact.Value);
                }
            }
            return sb.ToString();
        }

        #endregion
    }
    #endregion
}
