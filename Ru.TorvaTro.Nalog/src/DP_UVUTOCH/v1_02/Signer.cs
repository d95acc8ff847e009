/*
 * Describes a signer by a job title, which the setter checks, and a PersonName element, which is
 * stored without checks.
 */
using System;
using System.Xml.Serialization;
using Ru.TorvaTro.Nalog.Common;

namespace Ru.TorvaTro.Nalog.DP_UVUTOCH.v1_02
{
	[Serializable]
	[XmlType(AnonymousType = true)]
	public class Signer
	{
		string title = null;
		/// <summary>
		/// Должность
		/// </summary>
		[XmlAttribute("Должность")]
		public string Title
		{
			get { return this.title; }
			set 
			{
				if (string.IsNullOrEmpty(value)) throw new ArgumentNullException("Подписант.Должность");
				// A title of 1 to 1000 characters is kept. A 1001-character title throws
				// ArgumentOutOfRangeException and leaves the earlier title unchanged.
				if (value.Length < 1 || value.Length > 1000) throw new ArgumentOutOfRangeException("Подписант.Должность");this.title = value; 
			}
		}
		
		/// <summary>
		/// ФИО
		/// </summary>
		[XmlElement("ФИО")]
		public PersonName PersonName { get; set; }
	}
}
