/*
 * Holds the excise sum of the Акциз element as a string attribute. The setter throws on null or
 * empty and on any length outside 4..18, so "0.00" is accepted but "0.0" throws.
 */
using System;
using System.Xml.Serialization;

namespace Ru.TorvaTro.Nalog.ON_SFAKT.v5_01
{
	/// <summary>
	/// 5.36. Акциз
	/// Состав элемента Акциз
	/// </summary>
	[Serializable]
	[XmlType(AnonymousType = true)]
	public class ExciseType
	{
		/// <summary>
		/// Сумма акциза
		/// Длина 4 .. 18
		/// </summary>
		[XmlAttribute("СумАкциз")]
		public string Summ
		{
			get { return this.summ; }
			set
			{
				if( string.IsNullOrEmpty(value) )
					throw new ArgumentNullException("Акциз.СумАкциз");

				if( value.Length < 4 || value.Length > 18 )
					throw new ArgumentOutOfRangeException("Акциз.СумАкциз");

				this.summ = value;
			}
		}
		string summ = null;
	}
}
