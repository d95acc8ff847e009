using System;
using System.Xml.Serialization;

namespace Ru.TorvaTro.Nalog.ON_SFAKT.v5_01
{
	/// <summary>
	/// 5.7. Сведения об участниках документооборота
	/// Состав и формат элемента СвУчДокОбор
	/// </summary>
	[Serializable]
	[XmlType(AnonymousType = true)]
	public class EdoMembersInfo
	{
		/// <summary>
		/// Идентификатор отправителя
		/// Длина 4 .. 46
		/// </summary>
		[XmlAttribute("ИдОтпр")]
		public string SenderId
		{
			get { return this.senderId; }
			set
			{
				// The sender ID is required. Null or empty throws ArgumentNullException, and a
				// length outside 4 to 46 characters throws ArgumentOutOfRangeException.
				if( string.IsNullOrEmpty(value) )
					throw new ArgumentNullException("СвУчДокОбор.ИдОтпр");

				if( value.Length < 4 || value.Length > 46 )
					throw new ArgumentOutOfRangeException("СвУчДокОбор.ИдОтпр");
				
				this.senderId = value;
			}
		}
		/// <summary>
		/// Null until set, so an instance that is never assigned leaves this attribute out when
		/// written.
		/// </summary>
		string senderId = null;

		/// <summary>
		/// Идентификатор получателя
		/// Длина 4 .. 46
		/// </summary>
		[XmlAttribute("ИдПок")]
		public string RecipientId
		{
			get { return this.recipientId; }
			set
			{
				// The recipient ID follows the same rule as the sender ID: required, 4 to 46
				// characters.
				if( string.IsNullOrEmpty(value) )
					throw new ArgumentNullException("СвУчДокОбор.ИдПок");

				if( value.Length < 4 || value.Length > 46 )
					throw new ArgumentOutOfRangeException("СвУчДокОбор.ИдПок");

				recipientId = value;
			}
		}
		string recipientId = null;

		/// <summary>
		/// Сведения об ЭДО от лица отправителя
		/// </summary>
		[XmlElement("СвОЭДОтпр")]
		public EdoOperatorInfo edoOperatorInfo { get; set; }
	}
}
