/*
 * Holds a legal entity's full name, ИНН and КПП as XML attributes of an AbstractEdoMemberInfo
 * subclass. Each setter rejects bad input before it stores anything.
 */
using System;
using System.Xml.Serialization;

namespace Ru.TorvaTro.Nalog.DP_UVUTOCH.v1_02
{
	[Serializable]
	[XmlType(AnonymousType = true)]
	public class CompanyInfo: AbstractEdoMemberInfo
	{
		string orgName = null;
		/// <summary>
		/// Полное наименование ЮЛ
		/// </summary>
		[XmlAttribute("НаимОрг")]
		public string OrgName
		{
			get { return this.orgName; }
			set 
			{
				// Null and empty both throw ArgumentNullException, so the 1-character lower bound
				// on the next line never trips.
				if (string.IsNullOrEmpty(value)) throw new ArgumentNullException("ЮЛ.НаимОрг");
				if (value.Length < 1 || value.Length > 1000) throw new ArgumentOutOfRangeException("ЮЛ.НаимОрг");this.orgName = value; 
			}
		}
		
		string inn = null;
		/// <summary>
		/// ИНН ЮЛ
		/// </summary>
		[XmlAttribute("ИННЮЛ")]
		public string Inn
		{
			get { return this.inn; }
			set 
			{
				if (string.IsNullOrEmpty(value)) throw new ArgumentNullException("ЮЛ.ИННЮЛ");
				// The length must be exactly 10. For example, an 11-character value throws
				// ArgumentOutOfRangeException and the old value is kept.
				if (value.Length != 10) throw new ArgumentOutOfRangeException("ЮЛ.ИННЮЛ");this.inn = value; 
			}
		}
		
		string kpp = null;
		/// <summary>
		/// КПП ЮЛ
		/// </summary>
		[XmlAttribute("КПП")]
		public string Kpp
		{
			get { return this.kpp; }
			set 
			{
				if (string.IsNullOrEmpty(value)) throw new ArgumentNullException("ЮЛ.КПП");
				if (value.Length != 9) throw new ArgumentOutOfRangeException("ЮЛ.КПП");this.kpp = value; 
			}
		}
	}
}
