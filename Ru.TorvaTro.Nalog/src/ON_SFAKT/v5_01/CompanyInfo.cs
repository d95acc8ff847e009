using System;
using Ru.TorvaTro.Nalog.Common;
using System.Xml.Serialization;

namespace Ru.TorvaTro.Nalog.ON_SFAKT.v5_01
{
	/// <summary>
	/// 5.15. Сведения о юридическом лице «СвЮЛ»
	/// Состав и формат элемента «СвЮЛ»
	/// </summary>
	[Serializable]
	[XmlType(AnonymousType = true)]
	public class CompanyInfo : AbstractContragentInfo
	{
		/// <summary>
		/// Наименование организации
		/// Формат Т(1-1000)
		/// </summary>
		[XmlAttribute("НаимОрг")]
		public string OrgName
		{
			get { return this.orgName; }
			set
			{
				// The organization name is required, from 1 to 1000 characters.
				if( string.IsNullOrEmpty(value) )
					throw new ArgumentNullException("СвЮЛ.НаимОрг");

				if( value.Length < 1 || value.Length > 1000 )
					throw new ArgumentOutOfRangeException("СвЮЛ.НаимОрг");

				orgName = value;
			}
		}
		string orgName = null;

		/// <summary>
		/// ИНН юридического лица
		/// Формат: N(10)
		/// </summary>
		[XmlAttribute("ИННЮЛ")]
		public string Inn
		{
			get { return this.inn; }
			set
			{
				// Null or empty is accepted and stored as given, then stored again below. An empty
				// string is not turned into null as in AddressRU.
				if( string.IsNullOrEmpty(value) )
					inn = value;

				// A present INN must be exactly 10 characters. No check is made for digits.
				if( !string.IsNullOrEmpty(value) && value.Length != 10 )
					throw new ArgumentOutOfRangeException("СвЮЛ.ИННЮЛ");

				inn = value;
			}
		}
		string inn = null;

		/// <summary>
		/// КПП организации. Указывается при наличии
		/// Формат: N(9)
		/// </summary>
		[XmlAttribute("КПП")]
		public string Kpp
		{
			get { return this.kpp; }
			set
			{
				if( string.IsNullOrEmpty(value) )
					kpp = value;

				// A present KPP must be exactly 9 characters. Null or empty is accepted as is.
				if( !string.IsNullOrEmpty(value) && value.Length != 9 )
					throw new ArgumentOutOfRangeException("СвЮЛ.КПП");

				kpp = value;
			}
		}
		string kpp = null;
	}
}
