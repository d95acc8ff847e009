using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.Xml.Linq;

namespace Ru.TorvaTro.SkuNet.Classes {
	/// <summary>
	/// Extends the System.CollectionBase. 
	/// Used to store LicensePackages in collection.
	/// </summary>
	[Serializable()]
	public class LicensePackageCollection : System.Collections.CollectionBase {

		/// <summary>
		/// Default constructor.
		/// </summary>
		public LicensePackageCollection() {}

		/// <summary>
		/// Clones a LicensePackageCollection to the new LicensePackageCollection.
		/// </summary>
		/// <param name="value">LicensePackageCollection to clone.</param>
		public LicensePackageCollection(LicensePackageCollection value) 
		{
			// Copies references only: both collections then share the same LicensePackage objects.
			// A null argument throws ArgumentNullException from AddRange.
			this.AddRange(value);
		}
    
		/// <summary>
		/// Create a new LicensePackageCollection from the array.
		/// </summary>
		/// <param name="value">LicensePackage array to clone.</param>
		public LicensePackageCollection(LicensePackage[] value) {
			// A null array throws ArgumentNullException. Null elements inside the array are added
			// as they are.
			this.AddRange(value);
		}

		/// <summary>
		/// Gets or sets the LicensePackage at the given index.
		/// </summary> 
		public LicensePackage this[int index]
		{
			get { return ((LicensePackage)List[index]); }
			set { List[index] = value; }
		}
    
		/// <summary>
		/// Adds a LicensePackage to the ArrayList.
		/// </summary>
		/// <param name="value">LicensePackage to add.</param>
		/// <returns>Index value of the new LicensePackage in the LicensePackageCollection.</returns>
		public int Add(LicensePackage value) {
			return List.Add(value);
		}

		/// <summary>
		/// Adds a array of LicensePackage instances to the collection.
		/// </summary>
		/// <param name="value">LicensePackage's array.</param>
		public void AddRange(LicensePackage[] value) {
			if (value == null) { throw new System.ArgumentNullException("value"); }
			// Adds in array order through Add, so an element's position matches its array index
			// plus the previous Count. Duplicates are kept.
			for (int i = 0; ((i) < (value.Length));i=((i)+1)) {
				Add(value[i]);
			}
		}
	
		/// <summary>
		/// Adds a LicensePackageCollection.
		/// </summary>
		/// <param name="value">LicensePackage enumuration.</param>
		public void AddRange(LicensePackageCollection value) {
			if (value == null) { throw new System.ArgumentNullException("value"); }
			for (int i = 0; ((i) < (value.Count));i=((i)+1)) {
				Add(value[i]);
			}
		}

		/// <summary>
		/// Gets value indicating whether the collection contains the given LicensePackage.
		/// </summary>
		/// <param name="value">LicensePackage's value.</param>
		/// <returns>The value true if the collection contains the LicensePackage instance; otherwise, false.</returns>
		public bool Contains(LicensePackage value) {
			// Uses Equals, which is reference equality unless LicensePackage overrides it. A null
			// element in the list makes this throw NullReferenceException.
			foreach (LicensePackage obj in List){
				if (obj.Equals(value)) {
					return true;
				}
			}
			return false;
		}
    
		/// <summary>
		/// Copies the elements of the LicensePackageCollection to an Array, starting at a particular Array index.
		/// </summary>
		/// <param name="array">The one-dimensional Array that is the destination of the elements copied from LicensePackageCollection. The Array must have zero-based indexing.</param>
		/// <param name="index">The zero-based index in array at which copying begins.</param>
		public void CopyTo(LicensePackage[] array, int index) {
			List.CopyTo(array, index);
		}
 
		/// <summary>
		/// Returns index of the LicensePackage instance.
		/// </summary>
		/// <param name="value">The LicensePackage's value.</param>
		/// <returns>The zero-based index of the LicensePackage instance, if found; otherwise, -1.</returns>
		public int IndexOf(LicensePackage value) {
			return List.IndexOf(value);
		}

		/// <summary>
		/// Inserts a LicensePackage into the CollectionBase at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index at which value should be inserted.</param>
		/// <param name="value">LicensePackage to insert.</param>
		/// <exception cref="System.ArgumentOutOfRangeException">index is less than zero.-or-index is equal to or greater than List.Count.</exception>
		public void Insert(int index, LicensePackage value) {
			List.Insert(index, value);
		}

		/// <summary>
		/// Gets LicensePackageCollection enumerator to walk through collection.
		/// </summary>
		/// <returns>The new LicensePackageEnumerator instance.</returns>
		public new LicensePackageEnumerator GetEnumerator()
		{
			return new LicensePackageEnumerator(this);
		}
 
		/// <summary>
		/// Removes LicensePackage from LicensePackageCollection.
		/// If the LicensePackage is not in the LicensePackageCollection, it does not throw the exception.
		/// </summary>
		/// <param name="value">LicensePackage to remove from the LicensePackageCollection.</param>
		public void Remove(LicensePackage value) {
			List.Remove(value);
		}

		/// <summary>
		/// See the System.Object documentation. Return sum of LicensePackage in the collection.
		/// </summary>
		/// <returns>Hash code of the Types of LicensePackage in the LicensePackageCollection.</returns>
		public override int GetHashCode(){
			int hashcode = 0;
			// The sum is order-independent, and int overflow wraps silently in the default
			// unchecked context. An empty collection hashes to 0. A null element throws.
			foreach( LicensePackage licensePackageItem in this) {
				hashcode += licensePackageItem.GetHashCode();
			}
			return hashcode;
		}

		/// <summary>
		/// Enumerator of the LicensePackageCollection.
		/// </summary>
		public class LicensePackageEnumerator : IEnumerator {
			// baseEnumerator 
			private IEnumerator baseEnumerator;

			// temporery enumerable object.
			private IEnumerable temp;

			/// <summary>
			/// Create a new instance of the LicensePackageEnumerator class.
			/// </summary>
			/// <param name="mappings">LicensePackage's collection.</param>
			public LicensePackageEnumerator(LicensePackageCollection mappings) {
				// Goes through the non-generic IEnumerable to get the base CollectionBase
				// enumerator, because the typed GetEnumerator hides it with new. Calling
				// this.GetEnumerator() directly would recurse.
				this.temp = ((IEnumerable)(mappings));
				this.baseEnumerator = temp.GetEnumerator();
			}

			/// <summary>
			/// Gets the current element in the collection. Return current LicensePackage.
			/// </summary>
			public LicensePackage Current {
				get {
					// The cast throws InvalidCastException only if a foreign type was inserted
					// through the IList interface.
					return ((LicensePackage)(baseEnumerator.Current));
				}
			}

			/// <summary>
			/// Gets the current element in the collection. Return current object.
			/// </summary>
			object System.Collections.IEnumerator.Current {
				get {
					return baseEnumerator.Current;
				}
			}

			/// <summary>
			/// Advances the enumerator to the next element of the collection.
			/// </summary>
			/// <returns>The true if the enumerator was successfully advanced to the next element; false if the enumerator has passed the end of the collection.</returns>
			public bool MoveNext()
			{
				return baseEnumerator.MoveNext();
			}

			/// <summary>
			/// Advances the enumerator to the next element of the collection.
			/// </summary>
			/// <returns>The true if the enumerator was successfully advanced to the next element; false if the enumerator has passed the end of the collection.</returns>
			bool System.Collections.IEnumerator.MoveNext() {
				return baseEnumerator.MoveNext();
			}
			
			/// <summary>
			/// Sets the enumerator to its initial position, which is before the first element in the collection.
			/// </summary>
			public void Reset() {
				baseEnumerator.Reset();
			}

			/// <summary>
			/// Sets the enumerator to its initial position, which is before the first element in the collection.
			/// </summary>
			void System.Collections.IEnumerator.Reset() {
				baseEnumerator.Reset();
			}
		}
	}

	/// <summary>
	/// Строка обобщения (банковские реквизиты) определенного обобщенного платежа (выписки из банка)
	/// </summary>
	public class LinkedPayment {
		///<summary>
		///Номер
		///</summary>
		public int Id {get;set;}

		///<summary>
		///Дата операции
		///</summary>
		public DateTime PaymentDate {get;set;}

		///<summary>
		///Сумма зачислениия.
		///</summary>
		public decimal ReceivedMoney {get;set;}

		///<summary>
		///Описание операции строки реквизита
		///</summary>
		public string PaymentDetail {get;set;}

		///<summary>
		///Имя плательщика
		///</summary>
		public string PayerName {get;set;}

		///<summary>
		///ИНН плательщика
		///</summary>
		public string PayerInn {get;set;}

		///<summary>
		///Id связывания платежа и заявки
		///</summary>
		public int OrderId { get; set; }

		///<summary>
		///Дата связывания платежа и заявки
		///</summary>
		public DateTime LinkDate { get; set; }

		///<summary>
		///ФИО оператора, связавшего заявку и платежку
		///</summary>
		public string Operator { get; set; }

		/// <summary>
		/// Номер счета
		/// </summary>
		public string OrderBillNumber { get; set; }

		/// <summary>
		/// Сумма по строчке счета
		/// </summary>
		public decimal? OrderBillSumm { get; set; }
		/// <summary>
		/// XmlSerializer calls ShouldSerialize&lt;Name&gt; by convention. Returning false leaves
		/// the element out entirely when the value is null, instead of writing an empty or nil
		/// element.
		/// </summary>
		public bool ShouldSerializeOrderBillSumm() {return OrderBillSumm.HasValue;}

		/// <summary>
		/// ID SKU файла счета
		/// </summary>
		public int? OrderBillFileId { get; set;}
		/// <summary>
		/// Same convention as for OrderBillSumm: a null file id is left out of the XML.
		/// </summary>
		public bool ShouldSerializeOrderBillFileId() {return OrderBillFileId.HasValue;}

		/// <summary>
		/// Название SKU файла счета
		/// </summary>
		public string OrderBillFileName { get; set; }

		/// <summary>
		/// Номер контракта
		/// </summary>
		public string OrderContractNumber { get; set; }

		/// <summary>
		/// Комментарий привязки платежа к заявке
		/// </summary>
        public string Comment { get; set; }
	}

	/// <summary>
	/// Оператор центра продаж ЭЦП
	/// </summary>
	public class Operator {
		/// <summary>
		/// Идентификатор оператора
		/// </summary>
		public int Id { get; set; }
		
		/// <summary>
		/// Группа оператора
		/// </summary>
		public OperatorGroup Group { get; set; }

		/// <summary>
		/// Ф.И.О.
		/// </summary>
		public string FullName { get; set; }

		/// <summary>
		/// Короткое ФИО тип "Иванов И.И."
		/// </summary>
		public string ShortName { get; set; }

		/// <summary>
		/// Адрес электронной почты
		/// </summary>
		public string eMail  { get; set; }

		/// <summary>
		/// Сертификат оператора в базе64
		/// </summary>
		public string Cert { get; set; }
		
		/// <summary>
		/// Хэш SHA1 сертификата оператора в строчном представлении
		/// </summary>
		public string CertHash { get; set; }

		/// <summary>
		/// Телефон
		/// </summary>
		public string Phone { get; set; }

		/// <summary>
		/// Отключен / не отключен доступ к веб интерфейсу
		/// </summary>
		public bool Disabled { get; set; }

		/// <summary>
		/// Упорядоченные Permission-ы оператора
		/// </summary>
		public OperatorPermissionCollection Permissions { get; set; }

		/// <summary>
		/// Оператор может изменять приоритет заявок
		/// </summary>
		public bool ChangePriority { get; set; }

		/// <summary>
		/// Администратор - имеет права на все
		/// </summary>
		public bool Admin { get; set; }

		/// <summary>
		/// Оператор может привязывать платежи к заявкам
		/// </summary>
		public bool CanBindPayments { get; set; }

		/// <summary>
		/// Оператор может просеивать платежи новыми правилами
		/// </summary>
		public bool CanAscentUnbound { get; set; }

		/// <summary>
		/// Оператор может создавать акты к заявкам
		/// </summary>
		public bool CanGenerateAct { get; set; }

		/// <summary>
		/// Оператор может подтверждать оплату и дату выдачи заявки
		/// </summary>
		public bool CanEnDisIssue { get; set; }

		/// <summary>
		/// Оператор может печатать предупредительные счета простых заявок без платежей
		/// </summary>
		public bool CanPrintWarOrderWoPays { get; set; }

		/// <summary>
		/// Оператор может отправлять запросы на подтверждение платежа
		/// </summary>
		public bool CanSendToConfirm { get; set; }

		/// <summary>
		/// Оператор может отправлять заявки на временную выдачу без получения платежкии
		/// </summary>
		public bool CanSendToTempWoOrg { get; set; }

		/// <summary>
		/// Оператор может просматривать отчет о доходах
		/// </summary>
		public bool CanViewIncomeReport { get; set; }

		/// <summary>
		/// Оператор может проводить отчетный период
		/// </summary>
		public bool CanFixIncRepMonth { get; set; }

		/// <summary>
		/// Оператор может загружать в SKU выгрузки экспорта из axapta
		/// </summary>
		public bool CanImportAxaptaBills { get; set; }

		/// <summary>
		/// Оператор может привязывать заявку и реальные RTF Файлы
		/// </summary>
		public bool CanAttachRtfBills { get; set; }

		/// <summary>
		/// Оператор может импортировать платежки в базу SKU
		/// </summary>
		public bool CanImportPayments { get; set; }

		/// <summary>
		/// Скрытие\Показывание платежей
		/// </summary>
		public bool CanHidePayments { get; set; }

		/// <summary>
		/// Включение / отключение перевыпуска системных
		/// </summary>
		public bool CanEnDisFreeReissue { get; set; }

		/// <summary>
		/// Снятие этпй с стоп листа
		/// </summary>
		public bool CanRemoveFromStopList { get; set; }

		/// <summary>
		/// Печать писем о невыдаче
		/// </summary>
		public bool CanSendWarOrdersLetters { get; set; }

		/// <summary>
		/// Может удаленно подключаться с любых IP-адресов
		/// </summary>
		public bool CanAccessFromRemoteIps { get; set; }

		/// <summary>
		/// Может формировать и печатать шаблоны гарантийных писем
		/// </summary>
		public bool CanSendLettersOfGuaranteeTemplate { get; set; }

		/// <summary>
		/// Может инициализировать гарантийные письма
		/// </summary>
		public bool CanUseLettersOfGuarantee { get; set; }

		/// <summary>
		/// Метка обновления записи
		///</summary>
		public byte[] Timestamp { get; set; }
	}

	/// <summary>
	/// Extends the System.CollectionBase. 
	/// Used to store Operators in collection.
	/// </summary>
	[Serializable()]
	public class OperatorCollection : System.Collections.CollectionBase {

		/// <summary>
		/// Default constructor.
		/// </summary>
		public OperatorCollection() {}

		/// <summary>
		/// Clones an OperatorCollection to the new OperatorCollection.
		/// </summary>
		/// <param name="value">OperatorCollection to clone.</param>
		public OperatorCollection(OperatorCollection value) 
		{
			// Shallow copy: Operator objects are shared between the collections.
			this.AddRange(value);
		}
    
		/// <summary>
		/// Create a new OperatorCollection from the array.
		/// </summary>
		/// <param name="value">OperatorCollection to clone.</param>
		public OperatorCollection(Operator[] value) {
			this.AddRange(value);
		}

		/// <summary>
		/// Gets or sets the OperatorCollection at the given index.
		/// </summary> 
		public Operator this[int index]
		{
			get { return ((Operator)List[index]); }
			set { List[index] = value; }
	
		}
    
		/// <summary>
		/// Adds a Operator to the ArrayList.
		/// </summary>
		/// <param name="value">Operator to add.</param>
		/// <returns>Index value of the new Operator in the OperatorCollection.</returns>
		public int Add(Operator value) {
			// Invokes the base class add method.
			return List.Add(value);
		}

		/// <summary>
		/// Adds a array of Operator instances to the collection.
		/// </summary>
		/// <param name="value">Operator's array.</param>
		public void AddRange(Operator[] value) {
			if (value == null) { throw new System.ArgumentNullException("value"); }
			for (int i = 0; ((i) < (value.Length));i=((i)+1)) {
				// invokes base class Add method
				Add(value[i]);
			}
		}
	
		/// <summary>
		/// Adds a OperatorCollection.
		/// </summary>
		/// <param name="value">Operator enumuration.</param>
		public void AddRange(OperatorCollection value) {
			if (value == null) { throw new System.ArgumentNullException("value"); }
			for (int i = 0; ((i) < (value.Count));i=((i)+1)) {
				Add(value[i]);
			}
		}

		/// <summary>
		/// Gets value indicating whether the collection contains the given Operator.
		/// </summary>
		/// <param name="value">Operator's value.</param>
		/// <returns>The value true if the collection contains the Operator instance; otherwise, false.</returns>
		public bool Contains(Operator value) {
			foreach (Operator obj in List){
				// Reference equality unless Operator overrides Equals. A null entry throws.
				if (obj.Equals(value)) {
					return true;
				}
			}
			return false;
		}
    
		/// <summary>
		/// Copies the elements of the OperatorCollection to an Array, starting at a particular Array index.
		/// </summary>
		/// <param name="array">The one-dimensional Array that is the destination of the elements copied from OperatorCollection. The Array must have zero-based indexing.</param>
		/// <param name="index">The zero-based index in array at which copying begins.</param>
		public void CopyTo(Operator[] array, int index) {
			List.CopyTo(array, index);
		}
 
		/// <summary>
		/// Returns index of the Operator instance.
		/// </summary>
		/// <param name="value">The Operator's value.</param>
		/// <returns>The zero-based index of the Operator instance, if found; otherwise, -1.</returns>
		public int IndexOf(Operator value) {
			return List.IndexOf(value);
		}

		/// <summary>
		/// Inserts a Operator into the CollectionBase at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index at which value should be inserted.</param>
		/// <param name="value">Operator to insert.</param>
		/// <exception cref="System.ArgumentOutOfRangeException">index is less than zero.-or-index is equal to or greater than List.Count.</exception>
		public void Insert(int index, Operator value) {
			List.Insert(index, value);
		}

		/// <summary>
		/// Gets OperatorCollection enumerator to walk through collection.
		/// </summary>
		/// <returns>The new OperatorEnumerator instance.</returns>
		public new OperatorEnumerator GetEnumerator()
		{
			return new OperatorEnumerator(this);
		}
 
		/// <summary>
		/// Removes Operator from OperatorCollection.
		/// If the Operator is not in the OperatorCollection, it does not throw the exception.
		/// </summary>
		/// <param name="value">Operator to remove from the OperatorCollection.</param>
		public void Remove(Operator value) {
			List.Remove(value);
		}

		/// <summary>
		/// See the System.Object documentation. Return sum of Operator in the collection.
		/// </summary>
		/// <returns>Hash code of the Types of Operator in the OperatorCollection.</returns>
		public override int GetHashCode(){
			int hashcode = 0;
			// Sum of element hashes. It wraps on overflow and is 0 when empty.
			foreach( Operator operatorItem in this) {
				hashcode += operatorItem.GetHashCode();
			}
			return hashcode;
		}


		/// <summary>
		/// Enumerator of the OperatorCollection.
		/// </summary>
		public class OperatorEnumerator : IEnumerator {
			// baseEnumerator 
			private IEnumerator baseEnumerator;

			// temporery enumerable object.
			private IEnumerable temp;

			/// <summary>
			/// Create a new instance of the OperatorEnumerator class.
			/// </summary>
			/// <param name="mappings">Operator's collection.</param>
			public OperatorEnumerator(OperatorCollection mappings) {
				// Casting to IEnumerable reaches the base enumerator. The typed GetEnumerator
				// would create another OperatorEnumerator endlessly.
				this.temp = ((IEnumerable)(mappings));
				this.baseEnumerator = temp.GetEnumerator();
			}

			/// <summary>
			/// Gets the current element in the collection. Return current Operator.
			/// </summary>
			public Operator Current {
				get {
					return ((Operator)(baseEnumerator.Current));
				}
			}

			/// <summary>
			/// Gets the current element in the collection. Return current object.
			/// </summary>
			object System.Collections.IEnumerator.Current {
				get {
					return baseEnumerator.Current;
				}
			}

			/// <summary>
			/// Advances the enumerator to the next element of the collection.
			/// </summary>
			/// <returns>The true if the enumerator was successfully advanced to the next element; false if the enumerator has passed the end of the collection.</returns>
			public bool MoveNext()
			{
				return baseEnumerator.MoveNext();
			}

			/// <summary>
			/// Advances the enumerator to the next element of the collection.
			/// </summary>
			/// <returns>The true if the enumerator was successfully advanced to the next element; false if the enumerator has passed the end of the collection.</returns>
			bool System.Collections.IEnumerator.MoveNext() {
				return baseEnumerator.MoveNext();
			}
			
			/// <summary>
			/// Sets the enumerator to its initial position, which is before the first element in the collection.
			/// </summary>
			public void Reset() {
				baseEnumerator.Reset();
			}

			/// <summary>
			/// Sets the enumerator to its initial position, which is before the first element in the collection.
			/// </summary>
			void System.Collections.IEnumerator.Reset() {
				baseEnumerator.Reset();
			}
		}
	}
	/// <summary>
	/// Группа операторов
	/// </summary>
	public class OperatorGroup {

        /// <summary>
        /// Идентификатор группы операторов
        /// </summary>
        public int Id { get; set; }

		/// <summary>
		/// Полное название группы
		/// </summary>
		public string FullName { get; set; }

		/// <summary>
		/// Короткое название группы
		/// </summary>
		public string ShortName{ get; set; }

		/// <summary>
		/// Описание групы
		/// </summary>
		public string Description { get; set; }

		/// <summary>
		/// Collection of operators
		/// </summary>
		public OperatorCollection Operators { get; set; }
	}

	/// <summary>
	/// Extends the System.CollectionBase. 
	/// Used to store OperatorGroups in collection.
	/// </summary>
	[Serializable()]
	public class OperatorGroupCollection : System.Collections.CollectionBase {
    
		/// <summary>
		/// Default constructor.
		/// </summary>
		public OperatorGroupCollection() {}

		/// <summary>
		/// Clones an OperatorGroupCollection to the new OperatorGroupCollection.
		/// </summary>
		/// <param name="value">OperatorGroupCollection to clone.</param>
		public OperatorGroupCollection(OperatorGroupCollection value) 
		{
			// Shallow copy: groups are shared, not cloned.
			this.AddRange(value);
		}
    
		/// <summary>
		/// Create a new OperatorGroupCollection from the array.
		/// </summary>
		/// <param name="value">OperatorGroupCollection to clone.</param>
		public OperatorGroupCollection(OperatorGroup[] value) {
			this.AddRange(value);
		}
		
		/// <summary>
		/// Gets or sets the OperatorGroupCollection at the given index.
		/// </summary> 
		public OperatorGroup this[int index] {
			get {return ((OperatorGroup)List[index]);}
			set {List[index] = value;}
		}
    
		/// <summary>
		/// Adds a OperatorGroup to the ArrayList.
		/// </summary>
		/// <param name="value">OperatorGroup to add.</param>
		/// <returns>Index value of the new OperatorGroup in the OperatorGroupCollection.</returns>
		public int Add(OperatorGroup value) {
			return List.Add(value);
		}

		/// <summary>
		/// Adds a array of OperatorGroup instances to the collection.
		/// </summary>
		/// <param name="value">OperatorGroup's array.</param>
		public void AddRange(OperatorGroup[] value) {
			if (value == null) { throw new System.ArgumentNullException("value"); }
			for (int i = 0; ((i) < (value.Length));i=((i)+1)) {
				Add(value[i]);
			}
		}
		
		/// <summary>
		/// Adds a OperatorGroupCollection.
		/// </summary>
		/// <param name="value">OperatorGroup enumuration.</param>
		public void AddRange(OperatorGroupCollection value) {
			if (value == null) { throw new System.ArgumentNullException("value"); }
			for (int i = 0; ((i) < (value.Count));i=((i)+1)) {
				Add(value[i]);
			}
		}

		/// <summary>
		/// Gets value indicating whether the collection contains the given OperatorGroup.
		/// </summary>
		/// <param name="value">OperatorGroup's value.</param>
		/// <returns>The value true if the collection contains the OperatorGroup instance; otherwise, false.</returns>
		public bool Contains(OperatorGroup value) {
			foreach (OperatorGroup obj in List){
				// Reference equality unless OperatorGroup overrides Equals. A null entry throws.
				if (obj.Equals(value)) {
					return true;
				}
			}
			return false;
		}
    
		/// <summary>
		/// Copies into array starting at index. Throws if array is null or too short.
		/// </summary>
		public void CopyTo(OperatorGroup[] array, int index) {
			List.CopyTo(array, index);
		}
 
		/// <summary>
		/// Returns index of the OperatorGroup instance.
		/// </summary>
		/// <param name="value">The OperatorGroup's value.</param>
		/// <returns>The zero-based index of the OperatorGroup instance, if found; otherwise, -1.</returns>
		public int IndexOf(OperatorGroup value) {
			return List.IndexOf(value);
		}

		/// <summary>
		/// Inserts a OperatorGroup into the CollectionBase at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index at which value should be inserted.</param>
		/// <param name="value">OperatorGroup to insert.</param>
		/// <exception cref="System.ArgumentOutOfRangeException">index is less than zero.-or-index is equal to or greater than List.Count.</exception>
		public void Insert(int index, OperatorGroup value) {
			List.Insert(index, value);
		}

		/// <summary>
		/// Gets OperatorGroupCollection enumerator to walk through collection.
		/// </summary>
		/// <returns>The new OperatorGroupEnumerator instance.</returns>
		public new OperatorGroupEnumerator GetEnumerator()
		{
			return new OperatorGroupEnumerator(this);
		}
 
		/// <summary>
		/// Removes OperatorGroup from OperatorGroupCollection.
		/// If the OperatorGroup is not in the OperatorGroupCollection, it does not throw the exception.
		/// </summary>
		/// <param name="value">OperatorGroup to remove from the OperatorGroupCollection.</param>
		public void Remove(OperatorGroup value) {
			List.Remove(value);
		}

		/// <summary>
		/// See the System.Object documentation. Return sum of OperatorGroup in the collection.
		/// </summary>
		/// <returns>Hash code of the Types of OperatorGroup in the OperatorGroupCollection.</returns>
		public override int GetHashCode(){
			int hashcode = 0;
			// Order-independent sum of element hashes; 0 for an empty collection.
			foreach( OperatorGroup operatorGroupItem in this) {
				hashcode += operatorGroupItem.GetHashCode();
			}
			return hashcode;
		}

		/// <summary>
		/// Enumerator of the OperatorGroupCollection.
		/// </summary>
		public class OperatorGroupEnumerator : IEnumerator {
			// baseEnumerator 
			private IEnumerator baseEnumerator;
			
			// temporery enumerable object.
			private IEnumerable temp;
			
			/// <summary>
			/// Create a new instance of the OperatorGroupEnumerator class.
			/// </summary>
			/// <param name="mappings">OperatorGroup's collection.</param>
			public OperatorGroupEnumerator(OperatorGroupCollection mappings) {
				// The non-generic cast avoids the hiding GetEnumerator and recursion.
				this.temp = ((IEnumerable)(mappings));
				this.baseEnumerator = temp.GetEnumerator();
			}
			/// <summary>
			/// Gets the current element in the collection. Return current OperatorGroup.
			/// </summary>
			public OperatorGroup Current {
				get {return ((OperatorGroup)(baseEnumerator.Current));}
			}

			/// <summary>
			/// Gets the current element in the collection. Return current object.
			/// </summary>
			object System.Collections.IEnumerator.Current {
				get {return baseEnumerator.Current;}
			}
			
			/// <summary>
			/// Advances the enumerator to the next element of the collection.
			/// </summary>
			/// <returns>The true if the enumerator was successfully advanced to the next element; false if the enumerator has passed the end of the collection.</returns>
			public bool MoveNext() {return baseEnumerator.MoveNext();}

			/// <summary>
			/// Advances the enumerator to the next element of the collection.
			/// </summary>
			/// <returns>The true if the enumerator was successfully advanced to the next element; false if the enumerator has passed the end of the collection.</returns>
			bool System.Collections.IEnumerator.MoveNext() {return baseEnumerator.MoveNext();}
			
			/// <summary>
			///  Sets the enumerator to its initial position, which is before the first element in the collection.
			/// </summary>
			public void Reset() {baseEnumerator.Reset();}

			/// <summary>
			///  Sets the enumerator to its initial position, which is before the first element in the collection.
			/// </summary>
			void System.Collections.IEnumerator.Reset() {baseEnumerator.Reset();}
		}
	}

	/// <summary>
	///  Индивидуальное разрешение оператора
	/// </summary>
	public class OperatorPermission {

        /// <summary>
        /// Идентификатор типа рарзешения
        /// </summary>
        public int Id { get; set; }

		/// <summary>
		/// Тип разрешения
		/// </summary>
		[XmlIgnore()]
		public OperatorPermissionEnum Type {
			// Computed from Id on every read and never stored. XmlIgnore keeps it out of
			// serialized XML, so only Id travels and Type is rebuilt on the receiving side.
			get { return (OperatorPermissionEnum) Id; }
		}

		/// <summary>
		/// Разрешение может быть передано
		/// </summary>
		public bool CanBeTransferred  {get; set;}

		/// <summary>
		/// Название разрешения
		/// </summary>
		public string Name {get; set;}

		/// <summary>
		/// Описание разрешения
		/// </summary>
		public string Description {get; set;}

	}

	/// <summary>
	///  Extends the System.CollectionBase.
	///  Used to store Operator permission.
	/// </summary>
	[Serializable()]
	public class OperatorPermissionCollection : System.Collections.CollectionBase {

		/// <summary>
		/// Default constructor.
		/// </summary>
		public OperatorPermissionCollection() {}

		/// <summary>
		/// Clones an OperatorCollection to the new OperatorPermissionCollection.
		/// </summary>
		/// <param name="value">OperatorCollection to clone.</param>
		public OperatorPermissionCollection(OperatorPermissionCollection value) 
		{
			// Shallow copy of permission references.
			this.AddRange(value);
		}
    
		/// <summary>
		/// Create a new OperatorPermissionCollection from the array.
		/// </summary>
		/// <param name="value">OperatorPermissionCollection to clone.</param>
		public OperatorPermissionCollection(OperatorPermission[] value) {
			this.AddRange(value);
		}
		
		/// <summary>
		/// Gets or sets the OperatorPermissionCollection at the given index.
		/// </summary> 
		public OperatorPermission this[int index] {
			get {return ((OperatorPermission)List[index]);}
			set {List[index] = value;}
		}
    
		/// <summary>
		/// Adds a OperatorPermission to the ArrayList.
		/// </summary>
		/// <param name="value">OperatorPermission to add.</param>
		/// <returns>Index value of the new OperatorPermission in the OperatorPermissionCollection.</returns>
		public int Add(OperatorPermission value) {
			return List.Add(value);
		}

		/// <summary>
		/// Adds a array of OperatorPermission instances to the collection.
		/// </summary>
		/// <param name="value">OperatorPermission's array.</param>
		public void AddRange(OperatorPermission[] value) {
			if (value == null) { throw new System.ArgumentNullException("value"); }
			for (int i = 0; ((i) < (value.Length));i=((i)+1)) {
				Add(value[i]);
			}
		}
		
		/// <summary>
		/// Adds a OperatorPermissionCollection.
		/// </summary>
		/// <param name="value">OperatorPermission enumuration.</param>
		public void AddRange(OperatorPermissionCollection value) {
			if (value == null) { throw new System.ArgumentNullException("value"); }
			for (int i = 0; ((i) < (value.Count));i=((i)+1)) {
				Add(value[i]);
			}
		}
		/// <summary>
		/// Gets value indicating whether the collection contains the given OperatorPermission.
		/// </summary>
		/// <param name="value">OperatorPermission's value.</param>
		/// <returns>The value true if the collection contains the OperatorPermission instance; otherwise, false.</returns>
		public bool Contains(OperatorPermission value) {
			foreach (OperatorPermission obj in List){
				// Reference equality unless OperatorPermission overrides Equals. A null entry
				// throws.
				if (obj.Equals(value)) {
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Copies the elements of the OperatorPermissionCollection to an Array, starting at a particular Array index.
		/// </summary>
		/// <param name="array">The one-dimensional Array that is the destination of the elements copied from OperatorPermissionCollection. The Array must have zero-based indexing.</param>
		/// <param name="index">The zero-based index in array at which copying begins.</param>
		public void CopyTo(OperatorPermission[] array, int index) {
			List.CopyTo(array, index);
		}

		/// <summary>
		/// Returns index of the OperatorPermission instance.
		/// </summary>
		/// <param name="value">The OperatorPermission's value.</param>
		/// <returns>The zero-based index of the OperatorPermission instance, if found; otherwise, -1.</returns>
		public int IndexOf(OperatorPermission value) {
			return List.IndexOf(value);
		}
		
		/// <summary>
		/// Inserts a OperatorPermission into the CollectionBase at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index at which value should be inserted.</param>
		/// <param name="value">OperatorPermission to insert.</param>
		/// <exception cref="System.ArgumentOutOfRangeException">index is less than zero.-or-index is equal to or greater than List.Count.</exception>
		public void Insert(int index, OperatorPermission value) {
			List.Insert(index, value);
		}

		/// <summary>
		/// Gets OperatorPermissionCollection enumerator to walk through collection.
		/// </summary>
		/// <returns>The new OperatorPermissionEnumerator instance.</returns>
		public new OperatorPermissionEnumerator GetEnumerator()
		{
			return new OperatorPermissionEnumerator(this);
		}
 
		/// <summary>
		/// Removes OperatorPermission from OperatorPermissionCollection.
		/// If the OperatorPermission is not in the OperatorPermissionCollection, it does not throw the exception.
		/// </summary>
		/// <param name="value">OperatorPermission to remove from the OperatorPermissionCollection.</param>
		public void Remove(OperatorPermission value) {
			List.Remove(value);
		}

		/// <summary>
		/// See the System.Object documentation. Return sum of OperatorPermission in the collection.
		/// </summary>
		/// <returns>Hash code of the Types of OperatorPermission in the OperatorPermissionCollection.</returns>
		public override int GetHashCode(){
			int hashcode = 0;
			// Order-independent sum of element hashes; 0 for an empty collection.
			foreach( OperatorPermission operatorPermissionItem in this) {
				hashcode += operatorPermissionItem.GetHashCode();
			}
			return hashcode;
		}

		/// <summary>
		/// Возвращает первое разрешение указанного типа или NULL, если такого разрешения нет
		/// </summary>
		/// <param name="type">Тип разрешения для поиска</param>
		/// <returns>Найденный объект или NULL</returns>
		public OperatorPermission GetOperatorPermission(OperatorPermissionEnum type) {
			// The first permission whose Type matches wins. Later duplicates of the same type are
			// never returned. Returns null for an empty collection.
			OperatorPermission result = null;
			foreach ( OperatorPermission member in this) {
				// Type is just Id cast to the enum, so an Id with no named enum member can never
				// match a named type.
				if (member.Type == type) {
					result = member;
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Возвращает TRUE, если у оператора есть необходимое разрешение
		/// </summary>
		/// <param name="type">Тип разрешения для проверки</param>
		/// <returns>Есть / нет у оператора указанного разрешения</returns>
		public bool HasPermission(OperatorPermissionEnum type) {
			// Only checks that the permission is present. Other fields such as CanBeTransferred
			// are not considered.
			foreach ( OperatorPermission member in this) {
				if (member.Type == type)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Enumerator of the OperatorPermissionCollection.
		/// </summary>
		public class OperatorPermissionEnumerator : IEnumerator {
			// baseEnumerator.
			private IEnumerator baseEnumerator;
			
			// temporery enumerable object.
			private IEnumerable temp;

			/// <summary>
			/// Create a new instance of the OperatorPermissionEnumerator class.
			/// </summary>
			/// <param name="mappings">OperatorPermission's collection.</param>
			public OperatorPermissionEnumerator(OperatorPermissionCollection mappings) {
				// The base enumerator is reached through IEnumerable to avoid recursion.
				this.temp = ((IEnumerable)(mappings));
				this.baseEnumerator = temp.GetEnumerator();
			}
			
			/// <summary>
			/// Gets the current element in the collection. Return current OperatorPermission.
			/// </summary>
			public OperatorPermission Current {
				get {return ((OperatorPermission)(baseEnumerator.Current));}}

			/// <summary>
			/// Gets the current element in the collection. Return current object.
			/// </summary>
			object System.Collections.IEnumerator.Current {
				get {return baseEnumerator.Current;}}
			
			/// <summary>
			/// Advances the enumerator to the next element of the collection.
			/// </summary>
			/// <returns>The true if the enumerator was successfully advanced to the next element; false if the enumerator has passed the end of the collection.</returns>
			public bool MoveNext() {return baseEnumerator.MoveNext();}

			/// <summary>
			/// Advances the enumerator to the next element of the collection.
			/// </summary>
			/// <returns>The true if the enumerator was successfully advanced to the next element; false if the enumerator has passed the end of the collection.</returns>
			bool System.Collections.IEnumerator.MoveNext() {return baseEnumerator.MoveNext();}

			/// <summary>
			/// Sets the enumerator to its initial position, which is before the first element in the collection.
			/// </summary>
			public void Reset() {baseEnumerator.Reset();}

			/// <summary>
			/// Sets the enumerator to its initial position, which is before the first element in the collection.
			/// </summary>
			void System.Collections.IEnumerator.Reset() {baseEnumerator.Reset();}
		}
	}

	/// <summary>
	/// Объект, который содержит информацию об акте выполненных работ и ссылках 
	/// на файлы в SKU
	/// </summary>
	public class OrderAct {
		/// <summary>
		/// Внутренний SKU-Id
		/// </summary>
		public int N {get; set;}

		/// <summary>
		/// Значение штрих - кода
		/// </summary>
		public int Barcode {get; set;}

		/// <summary>
		/// Указывает на то, что акт удален
		/// </summary>
		public bool Deleted {get; set;}

		/// <summary>
		/// Дата создания акта
		/// </summary>
		public DateTime CreateDate {get; set;}

		/// <summary>
		/// Дата акта
		/// </summary>
		public DateTime? Date {get; set;}
		/// <summary>
		/// Date is left out of the XML when null.
		/// </summary>
		public bool ShouldSerializeDate() {return Date.HasValue;}

		/// <summary>
		/// Номер акта
		/// </summary>
		public string Number { get; set;}

		/// <summary>
		/// Файл акта
		/// </summary>
		public SkuFile File {get; set;}

		/// <summary>
		/// Файл сканированного акта
		/// </summary>
		public SkuFile ScanFile {get; set;}

		/// <summary>
		/// Файл полученного сканированного акта
		/// </summary>
		public SkuFile RecivedScanFile {get; set;}

		/// <summary>
		/// Способ доставки акта с СКУ
		/// </summary>
		public int SendWithSku {get; set;}

		/// <summary>
		/// Акт отправлен
		/// </summary>
		public bool Sent { get; set; }

		/// <summary>
		/// Подписант акта
		/// </summary>
		public ActSigner Signer {get; set;}
	}

	/// <summary>
	/// Представление счета на оплату определенного обобщенного платежа
	/// для представления в WCF
	/// </summary>
	public class OrderBill {
		/// <summary>
		/// Внутренний SKU ID строки счета
		/// </summary>
		public int N {get; set;}

		/// <summary>
		/// Штрихкод счета
		/// </summary>
		public int? Barcode {get;set;}
		/// <summary>
		/// Barcode is left out of the XML when null.
		/// </summary>
		public bool ShouldSerializeBarcode() {return Barcode.HasValue;}

		/// <summary>
		/// Булево значение, указывающее, что счет был удален
		/// </summary>
		public bool Deleted {get; set;}

		/// <summary>
		/// Номер счета
		/// </summary>
		public string Number {get; set;}

		/// <summary>
		/// Дата счета
		/// </summary>
		public DateTime Date {get; set;}
		
		/// <summary>
		/// КЗК счета
		/// </summary>
		public string KZK {get; set;}
		
		/// <summary>
		/// Сумма счета с НДС
		/// </summary>
		public decimal SummWithVat {get; set;}

		/// <summary>
		/// XLS файл счета
		/// </summary>
		public SkuFile BillFile {get; set;}

		/// <summary>
		/// Файл отсканированного счета
		/// </summary>
		public SkuFile ScanBillFile {get; set;}

		/// <summary>
		/// Метка обновления записи
		/// </summary>
		public byte[] Timestamp {get; set;}

		/// <summary>
		/// Составной объект - владелец данного счета
		/// </summary>
		public BillAndPaymentOwner BillAndPaymentOwner {get; set;}

		/// <summary>
		/// Сравнивает значения полей объектов
		/// </summary>
		/// <param name="obj">Объект, с которым надо сравнить значения</param>
		/// <returns>true, если значения полей совпадают</returns>
		public bool Compare( OrderBill obj ) {
			// Field-by-field equality used to detect whether a bill changed. Returns on the first
			// differing field. obj must not be null, because its members are read without a check.
			// Barcode is not compared here, although ChangesToString reports barcode changes, so
			// two bills that differ only in Barcode count as equal.
			if ( this.N != obj.N ) return false;
			// CompareTo on DateTime compares ticks, so two bills with the same calendar day but
			// different times of day are treated as different.
			if ( this.Date.CompareTo( obj.Date ) != 0 ) return false;

			// Attached files are compared by Id only, not by name or content. Both null counts as
			// equal; exactly one null counts as different.
			if ( this.BillFile != null && obj.BillFile != null ) {
				if ( this.BillFile.Id != obj.BillFile.Id ) return false;
			} else {
				if ( this.BillFile == null && obj.BillFile != null ) return false;
				if ( this.BillFile != null && obj.BillFile == null ) return false;
			}

			// Same rule as for BillFile: match by Id, both null is equal, one null is a
			// difference.
			if ( this.ScanBillFile != null && obj.ScanBillFile != null ) {
				if ( this.ScanBillFile.Id != obj.ScanBillFile.Id ) return false;
			} else {
				if ( this.ScanBillFile == null && obj.ScanBillFile != null ) return false;
				if ( this.ScanBillFile != null && obj.ScanBillFile == null ) return false;
			}

			if ( this.Deleted != obj.Deleted ) return false;
			// Comparison.AreEqual is used for the strings instead of the string operator. Whatever
			// it does with null or empty values decides whether a bill is reported as changed.
			if ( !Comparison.AreEqual( this.KZK, obj.KZK ) ) return false;
			if ( !Comparison.AreEqual( this.Number, obj.Number ) ) return false;
			if ( this.SummWithVat != obj.SummWithVat ) return false;
			// A bill without a row version differs from one that has it. The comparison also
			// fails when the record was re-saved, even if every visible field is the same.
			if ( !Comparison.AreEqual( this.Timestamp, obj.Timestamp ) ) return false;

			// The owner is compared by Id only; Description is ignored.
			if ( this.BillAndPaymentOwner != null && obj.BillAndPaymentOwner != null ) {
				if ( this.BillAndPaymentOwner.Id != obj.BillAndPaymentOwner.Id ) return false;
			} else {
				if ( this.BillAndPaymentOwner == null && obj.BillAndPaymentOwner != null ) return false;
				if ( this.BillAndPaymentOwner != null && obj.BillAndPaymentOwner == null ) return false;
			}

			return true;
		}

		/// <summary>
		/// Формирует запись лога с подробностями изменения объекта
		/// </summary>
		/// <param name="newBill">Новый объект</param>
		/// <returns>Текст изменений</returns>
		public string ChangesToString( OrderBill newBill ) {
			// Builds a human-readable change log from this (old) bill to newBill. An empty string
			// means no logged field differs. newBill must not be null. N and Timestamp are never
			// reported, so the result can be empty even when Compare returns false.
			StringBuilder sb = new StringBuilder();
			// Each change is one line: a header sentence, then old and new values in quotes, then
			// a newline. For example, a change of the number from gives the header,
			// then ' Было "A-1" стало "A-2"'.
			string transformFormat = " Было \"{0}\" стало \"{1}\"" + Environment.NewLine;

			// Barcode is nullable. The nested ifs replace a missing side with the literal "НЕ
			// УКАЗАНО" so the log never shows an empty pair of quotes. The final else covers old
			// missing and new present. Both missing cannot reach this point if AreEqual treats two
			// nulls as equal.
			if ( !Comparison.AreEqual( this.Barcode, newBill.Barcode ) ) {
				sb.Append( "Изменён номер штрихкода." );
				if ( this.Barcode.HasValue )
					if ( newBill.Barcode.HasValue )
						sb.AppendFormat( transformFormat, this.Barcode, newBill.Barcode );
					else
						sb.AppendFormat( transformFormat, this.Barcode, "НЕ УКАЗАНО" );
				else
					sb.AppendFormat( transformFormat, "НЕ УКАЗАНО", newBill.Barcode );
			}

			// Booleans are written through string.Format, so they appear as True/False.
			if ( this.Deleted != newBill.Deleted )
				sb.Append( "Изменено поле \"Счет удален\"." ).AppendFormat( transformFormat, this.Deleted, newBill.Deleted );

			if ( !Comparison.AreEqual( this.Number, newBill.Number ) ) {
				sb.Append( "Изменён номер счета." );
				// Same null-substitution pattern as for Barcode, applied to the bill number.
				if ( this.Number != null )
					if ( newBill.Number != null )
						sb.AppendFormat( transformFormat, this.Number, newBill.Number );
					else
						sb.AppendFormat( transformFormat, this.Number, "НЕ УКАЗАНО" );
				else
					sb.AppendFormat( transformFormat, "НЕ УКАЗАНО", newBill.Number );
			}

			// Only the day is printed (dd.MM.yyyy), but the check compares full DateTime values. A
			// time-of-day change produces a log line where the old and new values look identical.
			if ( this.Date.CompareTo( newBill.Date ) != 0 )
				sb.Append( "Изменена дата счета." ).
					AppendFormat( transformFormat, this.Date.ToString( "dd.MM.yyyy" ), newBill.Date.ToString( "dd.MM.yyyy" ) );

			if ( !Comparison.AreEqual( this.KZK, newBill.KZK ) ) {
				sb.Append( "Изменено КЗК." );
				// Same null-substitution pattern, applied to KZK.
				if ( this.KZK != null )
					if ( newBill.KZK != null )
						sb.AppendFormat( transformFormat, this.KZK, newBill.KZK );
					else
						sb.AppendFormat( transformFormat, this.KZK, "НЕ УКАЗАНО" );
				else
					sb.AppendFormat( transformFormat, "НЕ УКАЗАНО", newBill.KZK );
			}

			// Decimal is formatted with the current culture, so the separator and trailing zeros
			// follow the stored scale. For example, 1500.50m is printed as 1500.50 or 1500,50
			// depending on the culture.
			if ( this.SummWithVat.CompareTo( newBill.SummWithVat ) != 0 ) sb.Append( "Изменена сумма счета." ).AppendFormat( transformFormat, this.SummWithVat, newBill.SummWithVat );

			// Files are shown as "Id: Name". Three cases are handled: replaced (both present, Ids
			// differ), attached (old null) and detached (new null). Both null writes nothing.
			if ( this.BillFile != null && newBill.BillFile != null ) {
				if ( this.BillFile.Id != newBill.BillFile.Id )
					sb.Append( "Заменён XLS файл счета." ).AppendFormat( transformFormat, this.BillFile.Id + ": " + this.BillFile.Name, newBill.BillFile.Id + ": " + newBill.BillFile.Name );
			} else if ( this.BillFile == null && newBill.BillFile != null )
				sb.Append( "Прикреплен XLS файл счета." ).AppendFormat( transformFormat, "НЕ УКАЗАНО", newBill.BillFile.Id + ": " + newBill.BillFile.Name ); else if ( this.BillFile != null && newBill.BillFile == null )
				sb.Append( "Откреплен XLS файл счета." ).AppendFormat( transformFormat, this.BillFile.Id + ": " + this.BillFile.Name, "НЕ УКАЗАНО" );

			// Same replace/attach/detach logic as for BillFile, applied to the scanned bill file.
			if ( this.ScanBillFile != null && newBill.ScanBillFile != null ) {
				if ( this.ScanBillFile.Id != newBill.ScanBillFile.Id )
					sb.Append( "Заменён скан файл счета." ).AppendFormat( transformFormat, this.ScanBillFile.Id + ": " + this.ScanBillFile.Name, newBill.ScanBillFile.Id + ": " + newBill.ScanBillFile.Name );
			} else if ( this.ScanBillFile == null && newBill.ScanBillFile != null )
				sb.Append( "Прикреплен скан файл счета." ).AppendFormat( transformFormat, "НЕ УКАЗАНО", newBill.ScanBillFile.Id + ": " + newBill.ScanBillFile.Name ); else if ( this.ScanBillFile != null && newBill.ScanBillFile == null )
				sb.Append( "Откреплен скан файл счета." ).AppendFormat( transformFormat, this.ScanBillFile.Id + ": " + this.ScanBillFile.Name, "НЕ УКАЗАНО" );

			// Owner changes are logged by Description. When the owner is unlinked or newly linked,
			// the Id is written too, because one side has no owner to show. These lines end with
			// AppendLine instead of the shared format.
			if ( this.BillAndPaymentOwner != null )
				if ( newBill.BillAndPaymentOwner != null ) {
					if ( this.BillAndPaymentOwner.Id != newBill.BillAndPaymentOwner.Id )
						sb.Append( "Изменен владелец счетов (платежей)." ).AppendFormat( transformFormat, this.BillAndPaymentOwner.Description, newBill.BillAndPaymentOwner.Description );
				} else
					sb.AppendFormat( "Заявка отвязана от владелеца счетов (платежей) \"{0}\" (ID={1}))", this.BillAndPaymentOwner.Description, this.BillAndPaymentOwner.Id ).AppendLine();
			else if ( newBill.BillAndPaymentOwner != null )
				sb.AppendFormat( "Заявка привязана к владелцу счетов (платежей) \"{0}\" (ID={1}))", newBill.BillAndPaymentOwner.Description, newBill.BillAndPaymentOwner.Id ).AppendLine();

			// A non-empty result always ends with a newline, because every branch ends with one.
			return sb.ToString();
		}
	}

	/// <summary>
	/// Extends the System.CollectionBase. 
	/// Used to store OrderBills in collection.
	/// </summary>
	[Serializable()]
	public class OrderBillCollection : CollectionBase {
    
		/// <summary>
		/// Default constructor.
		/// </summary>
		public OrderBillCollection() {}

		/// <summary>
		/// Clones an OrderBillCollection to the new OrderBillCollection.
		/// </summary>
		/// <param name="value">OrderBillCollection to clone.</param>
		public OrderBillCollection(OrderBillCollection value) 
		{
			// Shallow copy: bills are shared between the collections.
			this.AddRange(value);
		}
    
		/// <summary>
		/// Create a new OrderBillCollection from the array.
		/// </summary>
		/// <param name="value">OrderBillCollection to clone.</param>
		public OrderBillCollection(OrderBill[] value) {
			this.AddRange(value);
		}
		
		/// <summary>
		/// Gets or sets the OrderBillCollection at the given index.
		/// </summary> 
		public OrderBill this[int index] {
			get { return ((OrderBill)List[index]); }
			set { List[index] = value; }
		}
    
		/// <summary>
		/// Adds a OrderBill to the ArrayList.
		/// </summary>
		/// <param name="value">OrderBill to add.</param>
		/// <returns>Index value of the new OrderBill in the OrderBillCollection.</returns>
		public int Add(OrderBill value) 
		{
			// Invokes the base class add method.
			return List.Add(value);
		}

		/// <summary>
		/// Adds a array of OrderBill instances to the collection.
		/// </summary>
		/// <param name="value">OrderBill's array.</param>
		public void AddRange(OrderBill[] value) 
		{
			if (value == null) { throw new System.ArgumentNullException("value");
			}
			for (int i = 0; ((i) < (value.Length));i=((i)+1))
			{
				// invokes base class Add method
				Add(value[i]);
			}
		}
		
		/// <summary>
		/// Adds a OrderBillCollection.
		/// </summary>
		/// <param name="value">OrderBill enumuration.</param>
		public void AddRange(OrderBillCollection value) 
		{
			if (value == null) { throw new System.ArgumentNullException("value"); }
			for (int i = 0; ((i) < (value.Count));i=((i)+1)) {
				Add(value[i]);
			}
		}

		/// <summary>
		/// Gets value indicating whether the collection contains the given OrderBill.
		/// </summary>
		/// <param name="value">OrderBill's value.</param>
		/// <returns>The value true if the collection contains the OrderBill instance; otherwise, false.</returns>
		public bool Contains(OrderBill value) {
			foreach (OrderBill obj in List){
				// Uses Equals, not Compare, so two separately loaded copies of the same bill are
				// not found unless Equals is overridden.
				if (obj.Equals(value)) {
					return true;
				}
			}
			return false;
		}
 
		/// <summary>
		/// Copies into array starting at index. Throws if array is null or too short.
		/// </summary>
		public void CopyTo(OrderBill[] array, int index) {
			List.CopyTo(array, index);
		}
 
		/// <summary>
		/// Returns index of the OrderBill instance.
		/// </summary>
		/// <param name="value">The OrderBill's value.</param>
		/// <returns>The zero-based index of the OrderBill instance, if found; otherwise, -1.</returns>
		public int IndexOf(OrderBill value) {
			return List.IndexOf(value);
		}
 
		/// <summary>
		/// Inserts a OrderBill into the CollectionBase at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index at which value should be inserted.</param>
		/// <param name="value">OrderBill to insert.</param>
		/// <exception cref="System.ArgumentOutOfRangeException">index is less than zero.-or-index is equal to or greater than List.Count.</exception>
		public void Insert(int index, OrderBill value) {
			List.Insert(index, value);
		}

		/// <summary>
		/// Gets OrderBillCollection enumerator to walk through collection.
		/// </summary>
		/// <returns>The new OrderBillEnumerator instance.</returns>
		public new OrderBillEnumerator GetEnumerator()
		{
			return new OrderBillEnumerator(this);
		}
 
		/// <summary>
		/// Removes OrderBill from OrderBillCollection.
		/// If the OrderBill is not in the OrderBillCollection, it does not throw the exception.
		/// </summary>
		/// <param name="value">OrderBill to remove from the OrderBillCollection.</param>
		public void Remove(OrderBill value) {
			List.Remove(value);
		}

		/// <summary>
		/// See the System.Object documentation. Return sum of OrderBill in the collection.
		/// </summary>
		/// <returns>Hash code of the Types of OrderBill in the OrderBillCollection.</returns>
		public override int GetHashCode(){
			int hashcode = 0;
			// Order-independent sum of element hashes; 0 for an empty collection.
			foreach( OrderBill orderBillItem in this) {
				hashcode += orderBillItem.GetHashCode();
			}
			return hashcode;
		}


		/// <summary>
		/// Linear search by the internal N. Returns the first match, or null when no bill has that
		/// N. Duplicate N values are not detected.
		/// </summary>
		public OrderBill GetOrderBill(int orderBillN)
		{
			foreach (OrderBill bill in List)
			{
				if(bill.N == orderBillN)
				{
					return bill;
				}
			}
			return null;
		}

		/// <summary>
		/// Makes a new generic list in collection order. The bills themselves are the same
		/// references, not copies.
		/// </summary>
		public List<OrderBill> ToList()
		{
			List<OrderBill> result = new List<OrderBill>();
			foreach (OrderBill bill in List)
			{
				result.Add(bill);
			}
			return result;
		}

		/// <summary>
		/// Enumerator of the OrderBillCollection.
		/// </summary>
		public class OrderBillEnumerator : IEnumerator {
			// baseEnumerator 
			private IEnumerator baseEnumerator;

			// temporery enumerable object.
			private IEnumerable temp;

			/// <summary>
			/// Create a new instance of the OrderBillEnumerator class.
			/// </summary>
			/// <param name="mappings">OrderBill's collection.</param>
			public OrderBillEnumerator(OrderBillCollection mappings) {
				// The base enumerator is reached through IEnumerable to avoid recursion.
				this.temp = ((IEnumerable)(mappings));
				this.baseEnumerator = temp.GetEnumerator();
			}

			/// <summary>
			/// Gets the current element in the collection. Return current OrderBill.
			/// </summary>
			public OrderBill Current {
				get { return ((OrderBill)(baseEnumerator.Current)); }
			}

			/// <summary>
			/// Gets the current element in the collection. Return current object.
			/// </summary>
			object System.Collections.IEnumerator.Current {
				get { return baseEnumerator.Current;}
			}

			/// <summary>
			/// Advances the enumerator to the next element of the collection.
			/// </summary>
			/// <returns>The true if the enumerator was successfully advanced to the next element; false if the enumerator has passed the end of the collection.</returns>
			public bool MoveNext() 
			{
				return baseEnumerator.MoveNext();
			}

			/// <summary>
			/// Advances the enumerator to the next element of the collection.
			/// </summary>
			/// <returns>The true if the enumerator was successfully advanced to the next element; false if the enumerator has passed the end of the collection.</returns>
			bool System.Collections.IEnumerator.MoveNext() {
				return baseEnumerator.MoveNext();
			}
			
			/// <summary>
			/// Sets the enumerator to its initial position, which is before the first element in the collection.
			/// </summary>
			public void Reset() {
				baseEnumerator.Reset();
			}

			/// <summary>
			/// Sets the enumerator to its initial position, which is before the first element in the collection.
			/// </summary>
			void System.Collections.IEnumerator.Reset() {
				baseEnumerator.Reset();
			}
		}
	}

	/// <summary>
	/// Сведения о руководителе контрагента заявки
	/// </summary>
	public class OrderContragentCustomBoss {
		/// <summary>
		/// Указывает на то, что используются сведения о руководителе,
		/// хранящиеся в полях данного объекта
		/// </summary>
		public bool UseCustom { get; set; }

		/// <summary>
		/// ФИО руководителя
		/// </summary>
		[Required(ErrorMessage = "Имя руководителя должно быть заполнено")]
		[StringLength(62, ErrorMessage = "Длина ФИО не может превышать 62 символа")]
		public string Name { get; set; }

		/// <summary>
		/// Должность руководителя
		/// </summary>
		public string Title {get; set;}

		/// <summary>
		/// Город подписанта
		/// </summary>
		[Required(ErrorMessage = "Город подписанта должен быть заполнен")]
		public string City { get; set; }

		/// <summary>
		/// Название документа, подтверждающего полномочия руководителя
		/// </summary>
		public string PowerDocName {get; set;}

		/// <summary>
		/// Файл документа, подтверждающего полномочия руководителя
		/// </summary>
		public SkuFile PowerDocFile { get; set; }

		/// <summary>
		/// Сведения о руководителе проверены
		/// </summary>
		public bool BossChecked { get; set; }

		/// <summary>
		/// Дата рождения руководителя
		/// </summary>
		[Required(ErrorMessage = "Дата рождения должна быть заполнена")]
		public DateTime? BirtDate {get; set;}
		/// <summary>
		/// Left out of the XML when null. The Required attribute still flags the null value during
		/// DataAnnotations validation.
		/// </summary>
		public bool ShouldSerializeBirtDate() {return BirtDate.HasValue;}

		/// <summary>
		/// Место рождения руководителя
		/// </summary>
		[Required(ErrorMessage = "Место рождения должно быть заполнено")]
		public string BirtPlace {get; set;}

		/// <summary>
		/// Пол подписанта
		/// </summary>
		public bool Sex { get; set; }

		/// <summary>
		/// Серия паспорта подписанта
		/// </summary>
		[Required(ErrorMessage = "Серия паспорта должна быть заполнена")]
		public string PassportSerial {get; set;}

		/// <summary>
		/// Номер паспорта подписанта
		/// </summary>
		[Required(ErrorMessage = "Номер паспорта должен быть заполнен")]
		public string PassportNumber {get; set;}

		/// <summary>
		/// Кем выдан паспорт подписанту
		/// </summary>
		[Required(ErrorMessage = "Поле должно быть заполнено")]
		public string PassportIssuer {get; set;}

		/// <summary>
		/// Дата выдачи паспорта
		/// </summary>
		[Required(ErrorMessage = "Дата выдачи паспорта должна быть заполнена")]
		public DateTime? PassportDate {get; set;}
		/// <summary>
		/// Same pattern as for BirtDate: left out when null, but still required by validation.
		/// </summary>
		public bool ShouldSerializePassportDate() {return PassportDate.HasValue;}

		/// <summary>
		/// Код подразделения, который выдал паспорт подписанту
		/// </summary>
		[Required(ErrorMessage = "Код подразделения, выдавшего паспорта должна быть заполнена")]
		public string PassportSubDivisionCode {get; set;}

		/// <summary>
		/// Индекс адреса регистрации подписанта
		/// </summary>
		[Required(ErrorMessage = "Индекс адреса регистрации должен быть заполнен")]
		public string RegAddressIndex {get; set;}

		/// <summary>
		/// Республика адреса регистрации подписанта
		/// </summary>
		public string RegAddressRepublic {get; set;}

		/// <summary>
		/// Область, район и город адреса регистрации подписанта
		/// </summary>
		[Required(ErrorMessage = "Область / район / город регистрации должен быть заполнен")]
		public string RegAddressCity {get; set;}

		/// <summary>
		/// Улица, дом и квартира адреса регистрации подписанта
		/// </summary>
		[Required(ErrorMessage = "Дом / улица / квартира адреса регистрации должны быть заполнены")]
		public string RegAddressStreet {get; set;}

		/// <summary>
		/// Файл скана паспорта подписанта
		/// </summary>
		public SkuFile PassportFile { get; set; }
	}

	/// <summary>
	/// Link between an order and one stored file of a given type. The file name is kept alongside
	/// the id.
	/// </summary>
	public class OrderFile {
		/// <summary>
		/// ID заявки
		/// </summary>
		public int OrderId {get; set;}

		/// <summary>
		/// Тип файла
		/// </summary>
		public SkuFileType FileType {get; set;}

		/// <summary>
		/// ID файла
		/// </summary>
		public int FileId {get; set;}

		/// <summary>
		/// Имя файла
		/// </summary>
		public string FileName {get; set;}
	}

	/// <summary>
	/// Объект, описывающий какую-либо запись лога
	/// </summary>
	public class OrderLog {
		/// <summary>
		/// Поле автоинкремента
		/// </summary>
		public int Id {get; set;}

		/// <summary>
		/// ID заявки
		/// </summary>
		public int OrderId {get; set;}

		/// <summary>
		/// N продукта в заявке. Если  = 0, то запись лога относится к заявке в целом
		/// </summary>
		public int OrderProductionN {get; set;}

		/// <summary>
		/// Дата создания записи лога
		/// </summary>
		public DateTime CreatedDate {get; set;}

		/// <summary>
		/// ФИО оператора, создавшего запись лога
		/// </summary>
		public string OperatorName {get; set;}

		/// <summary>
		/// Файл, связанный с записью лога
		/// </summary>
		public SkuFile File {get; set;}

		/// <summary>
		/// Текст записи
		/// </summary>
		public string Text {get; set;}

		/// <summary>
		/// Тип записи
		/// </summary>
		public OrderLogRecordTypeEnum Type {get; set;}

		/// <summary>
		/// Специальная строка записи
		/// </summary>
		public string SpecialString {get; set;}

		/// <summary>
		/// Выделение записи жирным шрифтом
		/// </summary>
		public bool Bold { get; set; }

		/// <summary>
		/// Определяет цвет записи
		/// </summary>
		public OrderLogRecordColorEnum Color { get; set; }
	}
}
