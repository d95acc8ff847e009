/*
 * Holds a Russian address, the АдрРФ choice of AbstractAddress, as XML attributes. Only the region
 * code is mandatory. Every other setter turns an empty string into null, so an empty value is
 * stored as absent and XmlSerializer leaves its attribute out. It then checks only the length of a
 * value that is not null. Deserialization runs these same setters, so a bad length in the XML
 * throws while reading.
 */
using System;
using System.Xml.Serialization;

namespace Ru.TorvaTro.Nalog.ON_SFAKT.v5_01
{
	/// <summary>
	/// 5.45. Адрес российский
	/// Состав и формат элемента АдрРФ
	/// </summary>
	[Serializable]
	[XmlType(AnonymousType = true)]
	public class AddressRU : AbstractAddress
	{
		/// <summary>
		/// Индекс
		/// Длина 6
		/// </summary>
		[XmlAttribute("Индекс")]
		public string Index
		{
			get { return this.index; }
			set
			{
				// Empty becomes null so the length check below applies only to a real value. For
				// example, "" is stored as null, "12345" throws and "123456" is kept.
				if( string.IsNullOrEmpty(value) )
					value = null;

				if( value != null && value.Length != 6 )
					throw new ArgumentOutOfRangeException("АдрРФ.Индекс");

				index = value;
			}
		}
		string index = null;

		/// <summary>
		/// Код региона
		/// Длина 2
		/// </summary>
		[XmlAttribute("КодРегион")]
		public string RegionCode
		{
			get { return this.regionCode; }
			set
			{
				// Unlike the optional fields, null or empty is not turned into null but throws
				// ArgumentNullException. Any other length than 2, e.g. "7", throws
				// ArgumentOutOfRangeException.
				if( string.IsNullOrEmpty(value) )
					throw new ArgumentNullException("АдрРФ.КодРегион");

				if( value.Length != 2 )
					throw new ArgumentOutOfRangeException("АдрРФ.КодРегион");

				regionCode = value;
			}
		}
		string regionCode = null;

		/// <summary>
		/// Район
		/// Длина 1 .. 50
		/// </summary>
		[XmlAttribute("Район")]
		public string District
		{
			get { return this.district; }
			set
			{
				if( string.IsNullOrEmpty(value) )
					value = null;

				// After the null normalization the lower bound of 1 cannot fail, so the first
				// rejected value is a 51-character name. City, NaselPunkt and Street use the same
				// 1..50 rule.
				if( value != null && (value.Length < 1 || value.Length > 50) )
					throw new ArgumentOutOfRangeException("АдрРФ.Район");

				this.district = value;
			}
		}
		string district = null;

		/// <summary>
		/// Город
		/// Длина 1 .. 50
		/// </summary>
		[XmlAttribute("Город")]
		public string City
		{
			get { return this.city; }
			set
			{
				if( string.IsNullOrEmpty(value) )
					value = null;

				if( value != null && (value.Length < 1 || value.Length > 50) )
					throw new ArgumentOutOfRangeException("АдрРФ.Город");

				this.city = value;
			}
		}
		string city = null;

		/// <summary>
		/// Населенный пункт (село, поселок и т.п.)
		/// Длина 1 .. 50
		/// </summary>
		[XmlAttribute("НаселПункт")]
		public string NaselPunkt
		{
			get { return this.naselPunkt; }
			set
			{
				if( string.IsNullOrEmpty(value) )
					value = null;

				if( value != null && (value.Length < 1 || value.Length > 50) )
					throw new ArgumentOutOfRangeException("АдрРФ.НаселПункт");

				this.naselPunkt = value;
			}
		}
		string naselPunkt = null;

		/// <summary>
		/// Улица (проспект, переулок и т.д.)
		/// Длина 1 .. 50
		/// </summary>
		[XmlAttribute("Улица")]
		public string Street
		{
			get { return this.street; }
			set
			{
				if( string.IsNullOrEmpty(value) )
					value = null;

				if( value != null && (value.Length < 1 || value.Length > 50) )
					throw new ArgumentOutOfRangeException("АдрРФ.Улица");

				this.street = value;
			}
		}
		string street = null;

		/// <summary>
		/// Номер дома (владения и т.п.)
		/// Длина 1 .. 8
		/// </summary>
		[XmlAttribute("Дом")]
		public string House
		{
			// The property is House, but its backing field is named home.
			get { return this.home; }
			set
			{
				if( string.IsNullOrEmpty(value) )
					value = null;

				// House, Korpus and FlatNumber allow at most 8 characters. For example, "12/3А" (5
				// characters) is kept, while "123456789" (9 characters) throws.
				if( value != null && (value.Length < 1 || value.Length > 8) )
					throw new ArgumentOutOfRangeException("АдрРФ.Дом");

				this.home = value;
			}
		}
		string home = null;

		/// <summary>
		/// Номер корпуса (строения и т.п.)
		/// Длина 1 .. 8
		/// </summary>
		[XmlAttribute("Корпус")]
		public string Korpus
		{
			get { return this.corpus; }
			set
			{
				if( string.IsNullOrEmpty(value) )
					value = null;

				if( value != null && (value.Length < 1 || value.Length > 8) )
					throw new ArgumentOutOfRangeException("АдрРФ.Корпус");

				this.corpus = value;
			}
		}
		string corpus = null;

		/// <summary>
		/// Номер квартиры (офиса и т.п.)
		/// Длина 1 .. 8
		/// </summary>
		[XmlAttribute("Кварт")]
		public string FlatNumber
		{
			get { return this.flat; }
			set
			{
				if( string.IsNullOrEmpty(value) )
					value = null;

				if( value != null && (value.Length < 1 || value.Length > 8) )
					throw new ArgumentOutOfRangeException("АдрРФ.Кварт");

				this.flat = value;
			}
		}
		string flat = null;
	}
}
