using System;
using System.Xml.Serialization;

namespace Ru.TorvaTro.Nalog.ON_SFAKT.v5_01
{
	/// <summary>
	/// 5.8. Сведения об ЭДО от лица отправителя
	/// Состав и формат элемента СвОЭДОтпр
	/// </summary>
	[Serializable]
	[XmlType(AnonymousType = true)]
	public class EdoOperatorInfo
	{
		/// <summary>
		/// Краткое наименование организации
		/// Формат: Т(1-1000)
		/// </summary>
		[XmlAttribute("НаимОрг")]
		public string OrgName
		{
			get { return this.orgName; }
			set
			{
				// The operator name is required, from 1 to 1000 characters.
				if( string.IsNullOrEmpty(value) )
					throw new ArgumentNullException("СвУчДокОбор.СвОЭДОтпр.НаимОрг");

				if( value.Length < 1 || value.Length > 1000 )
					throw new ArgumentOutOfRangeException("СвУчДокОбор.СвОЭДОтпр.НаимОрг");

				this.orgName = value;
			}
		}
		string orgName = null;

		/// <summary>
		/// ИНН юридического лица организации
		/// Формат: N(10)
		/// </summary>
		[XmlAttribute("ИННЮЛ")]
		public string Inn
		{
			get { return this.inn; }
			set
			{
				// Here the INN is required and must be exactly 10 characters, unlike
				// CompanyInfo.Inn, which accepts null or empty.
				if( string.IsNullOrEmpty(value) )
					throw new ArgumentNullException("СвУчДокОбор.СвОЭДОтпр.ИННЮЛ");

				if( value.Length != 10 )
					throw new ArgumentOutOfRangeException("СвУчДокОбор.СвОЭДОтпр.ИННЮЛ");

				inn = value;
			}
		}
		string inn = null;

		/// <summary>
		/// Идентификатор ЭДО
		/// Длина 3
		/// </summary>
		[XmlAttribute("ИдЭДО")]
		public string Id
		{
			get { return this.id; }
			set
			{
				// The exchange operator ID is required and must be exactly 3 characters. Content
				// is not checked.
				if( string.IsNullOrEmpty(value) )
					throw new ArgumentNullException("СвУчДокОбор.СвОЭДОтпр.ИдЭДО");

				if( value.Length != 3 )
					throw new ArgumentOutOfRangeException("СвУчДокОбор.СвОЭДОтпр.ИдЭДО");

				this.id = value;
			}
		}
		string id = null;
	}
}
