using System;
using System.Xml.Serialization;
using Ru.TorvaTro.Nalog.DP_TOVTORGPR.v5_01;

namespace Ru.TorvaTro.Nalog.DP_UVUTOCH.v1_02
{

	/// <summary>
	/// Класс, определяющий структуру уточняющего документа.
	/// </summary>
	[Serializable]
	public class RefineInfo
	{
		/// <summary>
		/// Fields stay null until set, and XmlSerializer leaves a null attribute out of the output.
		/// </summary>
		string receiptDate = null;
		/// <summary>
		/// Дата получения файла
		/// </summary>
		[XmlAttribute("ДатаПол")]
		public string ReceiptDate
		{
			get { return this.receiptDate; }
			set 
			{
				if (string.IsNullOrEmpty(value)) throw new ArgumentNullException("Документ.СвУведУточ.ДатаПол");
				// Only the length is enforced (exactly 10 characters), not that the text is a
				// valid date.
				if (value.Length != 10) throw new ArgumentOutOfRangeException("Документ.СвУведУточ.ДатаПол");this.receiptDate = value; 
			}
		}
		
		string receiptTime = null;
		/// <summary>
		/// Время получения файла
		/// </summary>
		[XmlAttribute("ВремяПол")]
		public string ReceiptTime
		{
			get { return this.receiptTime; }
			set 
			{
				if (string.IsNullOrEmpty(value)) throw new ArgumentNullException("Документ.СвУведУточ.ВремяПол");
				// The length must be exactly 8. The time itself is not parsed.
				if (value.Length != 8) throw new ArgumentOutOfRangeException("Документ.СвУведУточ.ВремяПол");this.receiptTime = value; 
			}
		}
		
		/// <summary>
		/// Сведения о полученном файле
		/// </summary>
		[XmlElement("СведПолФайл")]
		public ReceiptFileInfo ReceiptFileInfo { get; set; }
		
		/// <summary>
		/// Unlike the other members, any value is accepted here, including null or empty.
		/// </summary>
		string refineText = null;
		/// <summary>
		/// Текст уведомления, поясняющий причину уточнения
		/// </summary>
		[XmlElement("ТекстУведУточ")]
		public string RefineText
		{
			get { return this.refineText; }
			set { this.refineText = value; }
		}
		
		/// <summary>
		/// Данные о полученном документе
		/// </summary>
		[XmlElement("ДанПолучДок")]
		public OriginalReceiptFileInfo OriginalReceiptFileInfo { get; set; }
	}
}
