/*
 * Maps the root "Файл" XML element onto a class whose setters check each value as it is assigned.
 * XmlSerializer calls these setters, so a bad ИдФайл, ВерсПрог or ВерсФорм attribute throws while
 * the object is being filled. The participants and document elements are stored without checks.
 */
using System;
using System.Xml.Serialization;
using Ru.TorvaTro.Nalog.DP_TOVTORGPOK;

namespace Ru.TorvaTro.Nalog
{
	namespace DP_TOVTORGPR
	{
		[Serializable]
		[XmlType(AnonymousType = true)]
		[XmlRoot("Файл", Namespace = "", IsNullable = false)]
		public class DP_TOVTORGPOK_v5_01
		{
			string fileId;
			
			[XmlAttribute("ИдФайл")]
			public string FileId
			{
				get { return this.fileId; }
				set { this.fileId = ValidationHelper.ValidateMinMaxLength(value, "ИдФайл", 1, 200, true); }
			}
			
			string programVersion;
			
			[XmlAttribute("ВерсПрог")]
			public string ProgramVersion
			{
				get { return this.programVersion; }
				set
				{
					if (value == null)
					{
						throw new ArgumentNullException("ВерсПрог");
					}
					
					// An empty string passes the null test above and is rejected here instead, as
					// ArgumentOutOfRangeException. A 41-character value is rejected the same way.
					if (value.Length < 1 || value.Length > 40)
					{
						throw new ArgumentOutOfRangeException("ВерсПрог");
					}
					
					this.programVersion = value;
				}
			}
			
			FormatVersion formatVersion;
			
			[XmlAttribute("ВерсФорм")]
			public FormatVersion FormatVersion
			{
				get { return this.formatVersion; }
				set
				{
					// Only these two enum values are stored. Any other value, such as an integer
					// cast to FormatVersion, throws and leaves the previous value in place.
					if (value != FormatVersion.v5_01 && value != FormatVersion.v5_02)
					{
						throw new ArgumentOutOfRangeException("ВерсФорм");
					}
					
					this.formatVersion = value;
				}
			}
			
			/// <summary>
			/// Сведения об участниках электронного документооборота
			/// </summary>
			[XmlElement("СвУчДокОбор")]
			public EdoMembersInfo EdoMembersInfo { get; set; }
			
			[XmlElement("Документ")]
			public Document Document { get; set; }
		}
	}
}
