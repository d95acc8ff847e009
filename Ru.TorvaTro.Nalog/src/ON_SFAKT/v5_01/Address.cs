using System;
using System.Xml.Serialization;

namespace Ru.TorvaTro.Nalog.ON_SFAKT.v5_01
{
	/// <summary>
	/// 5.43. Адрес
	/// Состав и формат элемента Адрес
	/// Адрес российский (АдрРФ) или
	/// Адрес иностранный (АдрИно)
	/// </summary>
	[Serializable]
	[XmlType(AnonymousType = true)]
	public class Address
	{
		/// <summary>
		/// Адрес иностранный (5.44)
		/// или
		/// Адрес российский (5.45)
		/// </summary>
		[XmlElement("АдрИно", typeof(AddressForeign))]
		[XmlElement("АдрРФ", typeof(AddressRU))]
		public AbstractAddress Value { get; set; }
	}
}
