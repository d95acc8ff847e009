/*
 * Two XML-serializable classes hold attribute values, and each setter checks a value before
 * storing it. EdoOperatorInfo's setters reject null or empty input, so all three of its values are
 * required. InfoField's setters turn empty input into null, which keeps both of its attributes
 * optional. The exception parameter names give the attribute's path in the XML. Fields start as
 * null, so a getter returns null until its setter succeeds.
 */
#define v5_01
namespace Ru.TorvaTro.Nalog.DP_AKTPRM.v5_01 {
	using System;
	using System.Xml.Serialization;
	using System.Xml.Schema;
	using Ru.TorvaTro.Nalog;

	[Serializable()]
	[XmlType(AnonymousType=true)]
	public class EdoOperatorInfo {
		private string orgName = null;
		/// <summary>
		/// Название организации
		/// </summary>
		[XmlAttribute("НаимОрг")]
		public string OrgName { 
			get { return orgName; } 
			set { 
				// Null and empty both throw here, so the check below only enforces the
				// 1000-character upper limit.
				if (string.IsNullOrEmpty(value)) throw new ArgumentNullException("СвУчДокОбор.СвОЭДОтпр.НаимОрг");
				if (value.Length < 1 || value.Length > 1000) throw new ArgumentOutOfRangeException("СвУчДокОбор.СвОЭДОтпр.НаимОрг"); 
				orgName = value; 
			} 
		}
		private string inn = null;
		/// <summary>
		/// ИНН юридического лица
		/// </summary>
		[XmlAttribute("ИННЮЛ")]
		public string Inn { 
			get { return inn; } 
			set { 
				if (string.IsNullOrEmpty(value)) throw new ArgumentNullException("СвУчДокОбор.СвОЭДОтпр.ИННЮЛ");
				// Only the length is checked, not the characters, so a 12-character value throws.
				if (value.Length != 10) throw new ArgumentOutOfRangeException("СвУчДокОбор.СвОЭДОтпр.ИННЮЛ"); 
				inn = value; 
			} 
		}
		private string id = null;
		/// <summary>
		/// Идентификатор оператора ЭДО
		/// </summary>
		[XmlAttribute("ИдЭДО")]
		public string Id { 
			get { return id; } 
			set { 
				if (string.IsNullOrEmpty(value)) throw new ArgumentNullException("СвУчДокОбор.СвОЭДОтпр.ИдЭДО");
				// Exactly three characters are needed.
				if (value.Length != 3) throw new ArgumentOutOfRangeException("СвУчДокОбор.СвОЭДОтпр.ИдЭДО"); 
				id = value; 
			} 
		}
	}
}
namespace Ru.TorvaTro.Nalog.DP_AKTPRM.v5_01 {
	using System;
	using System.Xml.Serialization;
	using System.Xml.Schema;
	using Ru.TorvaTro.Nalog;

	[Serializable()]
	[XmlType(AnonymousType=true)]
	public class InfoField {
		private string text = null;
		/// <summary>
		/// Текст информационного поля
		/// </summary>
		[XmlAttribute("ТекстИнф")]
		public string Text { 
			get { return text; } 
			set { 
				// Empty becomes null, and XmlSerializer does not write an attribute whose value is
				// null.
				if (string.IsNullOrEmpty(value)) value = null;
				else if (value.Length < 1 || value.Length > 2000) throw new ArgumentOutOfRangeException("ИнфПол.ТекстИнф"); 
				text = value; 
			} 
		}
		private string fileId = null;
		/// <summary>
		/// Идентификатор файла информационного поля
		/// </summary>
		[XmlAttribute("ИдФайлИнфПол")]
		public string FileId { 
			get { return fileId; } 
			set { 
				if (string.IsNullOrEmpty(value)) value = null;
				else if (value.Length != 36) throw new ArgumentOutOfRangeException("ИнфПол.ИдФайлИнфПол"); 
				fileId = value; 
			} 
		}
	}
}
