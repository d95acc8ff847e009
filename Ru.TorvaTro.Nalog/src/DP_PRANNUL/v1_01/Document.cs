using System;
using System.Xml.Serialization;

namespace Ru.TorvaTro.Nalog.DP_PRANNUL.v1_01
{
    /// <summary>
    /// Абстрактный класс для типов данных контрагента
    /// </summary>
    public abstract class AbstractContragentInfo
    { }

    /// <summary>
    /// Тип данных для документа
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class Document
    {
        /// <summary>
        /// Отправитель
        /// </summary>
        [XmlElement("УчастЭДО")]
        public EdoMemberInfo SenderInfo { get; set; }

        /// <summary>
        /// Информация об аннулируемом документе
        /// </summary>
        [XmlElement("СвПредАн")]
        public RevocationInfo RevocationInfo { get; set; }

        /// <summary>
        /// Получатель
        /// </summary>
        [XmlElement("НапрПредАн")]
        public EdoMemberInfo RecipientInfo { get; set; }

        /// <summary>
        /// Уполномоченное лицо
        /// </summary>
        [XmlElement("Подписант")]
        public Signer Signer { get; set; }
    }


    /// <summary>
    /// Тип данных для информации о человеке, осуществляющем предпринимательскую деятельность без образования юридического лица
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class PersonInfo : AbstractContragentInfo
    {
        /// <summary>
        /// Идентификационный номер налогоплательщика
        /// </summary>
        [XmlAttribute("ИННФЛ")]
        public string Inn
        {
            get { return inn; }
            set
            {
                // XmlSerializer calls this setter during deserialization, so a malformed ИННФЛ
                // stops the whole file from being read.
                if (string.IsNullOrEmpty(value))
                    throw new ArgumentNullException("ФЛ.ИННФЛ");
                // Only the length is checked: it must be exactly 12 characters, and the characters
                // themselves are not examined.
                if (value.Length != 12)
                    throw new ArgumentOutOfRangeException("ФЛ.ИННФЛ");
                inn = value;
            }
        }

        /// <summary>
        /// Имя
        /// </summary>
        [XmlElement("ФИО")]
        public Common.PersonName PersonName { get; set; }

        // Атрибуты
        private string inn = null;
    }


    /// <summary>
    /// Тип данных для аннулируемого документа
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class RevocationInfo
    {
        /// <summary>
        /// Реквизиты файла с документом, на который распространяется действие электронного ДС
        /// </summary>
        [XmlElement("СведАнФайл")]
        public FileInfo FileInfo { get; set; }

        /// <summary>
        /// Основание для аннулирования
        /// </summary>
        [XmlElement("ТекстПредАн")]
        public string RevocationText
        {
            get { return revocText; }
            set { revocText = value; }
        }

        /// <summary>
        /// Starts empty rather than null, so ТекстПредАн is written as an empty element even if
        /// never set. Assigning null leaves the element out.
        /// </summary>
        string revocText = string.Empty;
    }


    /// <summary>
    /// Информация об аннулируемом файле
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class FileInfo
    {
        /// <summary>
        /// Имя файла с документом, на который распространяется действие электронного ДС
        /// </summary>
		[XmlAttribute("ИмяАнФайла")]
        public string FileName
        {
            get { return fileName; }
            set
            {
                if (string.IsNullOrEmpty(value))
                    throw new ArgumentNullException("СведАнФайл.ИмяАнФайла");
                // Accepted length is 1 to 150 characters. Null and empty both raise
                // ArgumentNullException.
                if (value.Length < 1 || value.Length > 150)
                    throw new ArgumentOutOfRangeException("СведАнФайл.ИмяАнФайла");
                fileName = value;
            }
        }

        /// <summary>
        /// Подписи аннулируемого файла
        /// </summary>
        [XmlElement("ЭЦПАнФайл")]
        public string[] Signature { get; set; }

        /// <summary>
        /// Stays null until set, and in that case ИмяАнФайла is left out on write.
        /// </summary>
        string fileName = null;
    }


    /// <summary>
    /// Участник электронного документооборота
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class EdoMemberInfo
    {
        /// <summary>
        /// Идентификатор участника электронного документооборота
        /// </summary>
		[XmlAttribute("ИдУчастЭДО")]
        public string Id
        {
            get { return id; }
            set { 
				if (string.IsNullOrEmpty(value))
					throw new ArgumentNullException("ИдУчастЭДО");
				// Accepted length is 4 to 46 characters.
				if (value.Length < 4 || value.Length > 46)
					throw new ArgumentOutOfRangeException("ИдУчастЭДО");
            	id = value;
			}
        }

		/// <summary>
		/// The element name fixes the subtype: ИП maps to PersonInfo and ЮЛ to CompanyInfo. Any
		/// other AbstractContragentInfo subclass makes serialization throw, and null leaves the
		/// element out.
		/// </summary>
		[XmlElement("ИП", typeof(PersonInfo))]
        [XmlElement("ЮЛ", typeof(CompanyInfo))]
		public AbstractContragentInfo ContragentInfo { get; set; }

		/// <summary>
		/// Null until set. The setter never lets it return to null.
		/// </summary>
		private string id = null;
    }
}
