/*
 * Holds a foreign address, the АдрИно choice of AbstractAddress, as two XML attributes. Each
 * setter throws on a value that breaks its rule and leaves the earlier value in place.
 */
using System;
using System.Xml.Serialization;

namespace Ru.TorvaTro.Nalog.ON_SFAKT.v5_01
{
	/// <summary>
	/// 5.44. Адрес иностранный
	/// Состав и формат элемента АдрИно
	/// </summary>
	[Serializable]
	[XmlType(AnonymousType = true)]
	public class AddressForeign : AbstractAddress
	{
		/// <summary>
		/// Код страны
		/// Длина 3
		/// </summary>
		[XmlAttribute("КодСтр")]
		public string CountryCode
		{
			get { return this.countryCode; }
			set
			{
				// Null or empty throws ArgumentNullException. Any other length than 3, e.g. "RU",
				// throws ArgumentOutOfRangeException.
				if( string.IsNullOrEmpty(value) )
					throw new ArgumentNullException("АдрИно.КодСтр");

				if( value.Length != 3 )
					throw new ArgumentOutOfRangeException("АдрИно.КодСтр");

				this.countryCode = value;
			}
		}
		string countryCode = null;

		/// <summary>
		/// Адрес
		/// Длина 1 .. 255
		/// </summary>
		[XmlAttribute("АдрТекст")]
		public string Value
		{
			get { return this.value; }
			set
			{
				// Text must be 1..255 characters, so 256 characters throws.
				if( string.IsNullOrEmpty(value) )
					throw new ArgumentNullException("АдрИно.АдрТекст");

				if( value.Length < 1 || value.Length > 255 )
					throw new ArgumentOutOfRangeException("АдрИно.АдрТекст");

				this.value = value;
			}
		}
		string value = null;
	}
}
