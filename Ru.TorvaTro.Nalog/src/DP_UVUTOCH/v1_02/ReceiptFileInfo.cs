/*
 * Describes a received file by its name, which must be 1 to 200 characters, and by that file's
 * signature, which is stored as given with no check.
 */
using System;
using System.Xml.Serialization;

namespace Ru.TorvaTro.Nalog.DP_UVUTOCH.v1_02
{
	[Serializable]
	[XmlType(AnonymousType = true)]
	public class ReceiptFileInfo
	{
		string fileName = null;
		/// <summary>
		/// Имя полученного файла
		/// </summary>
		[XmlAttribute("ИмяПостФайла")]
		public string FileName
		{
			get { return this.fileName; }
			set 
			{
				// An empty name is reported as a null argument, with the full element path as the
				// parameter name.
				if (string.IsNullOrEmpty(value)) throw new ArgumentNullException("Документ.СвУведУточ.СведПолФайл.ИмяПостФайла");
				if (value.Length < 1 || value.Length > 200) throw new ArgumentOutOfRangeException("Документ.СвУведУточ.СведПолФайл.ИмяПостФайла");this.fileName = value; 
			}
		}
				
		/// <summary>
		/// ЭЦП полученного файла
		/// </summary>
		[XmlElement("ЭЦППолФайл")]
		public string Signature { get; set;}
	}
}
