using System;
using Ru.TorvaTro.Nalog.Common;
using System.Xml.Serialization;

namespace Ru.TorvaTro.Nalog.ON_SFAKT.v5_01
{
	/// <summary>
	/// 5.32. Сведения о счете-фактуре продавца «СвСчФакт»
	/// </summary>
	[Serializable]
	[XmlType(AnonymousType = true)]
	public class Document
	{
		#region Document

		/// <summary>
		/// КНД. Код формы по ОКУД
		/// Форматный контроль выполняется по маске NNNNNNN
		/// </summary>
		[XmlAttribute("КНД")]
		public DocumentKND KND
		{
			get { return this.knd; }
			set
			{
				// Item_1115101 is the only accepted code. Any other value throws
				// ArgumentNullException, and this also happens while reading XML.
				if( value != DocumentKND.Item_1115101 )
					throw new ArgumentNullException("Документ.КНД");

				this.knd = value;
			}
		}

		/// <summary>
		/// The default equals the only allowed value, so a new Document writes the right КНД
		/// without the setter being called.
		/// </summary>
		DocumentKND knd = DocumentKND.Item_1115101;

		/// <summary>
		/// Сведения о счете-фактуре продавца
		/// </summary>
		[XmlElement("СвСчФакт")]
		public SFaktInfo SFaktInfo { get; set; }

		/// <summary>
		/// Таблица счета-фактуры
		/// </summary>
		[XmlElement("ТаблСчФакт")]
		public SFaktTable SFaktTable { get; set; }

		/// <summary>
		/// Подписант продавца
		/// </summary>
		[XmlElement("Подписант")]
		public Signer Signer { get; set; }

		#endregion
	}
}
