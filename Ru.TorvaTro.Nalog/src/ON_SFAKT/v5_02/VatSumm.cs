using System;
using System.Xml.Serialization;

namespace Ru.TorvaTro.Nalog.ON_SFAKT.v5_02
{
	/// <summary>
	/// Сумма налога
	/// </summary>
	[Serializable]
	[XmlType(AnonymousType = true)]
	public class VatSumm
	{
		/// <summary>
		/// Сумма НДС
		/// Длина 4 .. 18
		/// "x.xx"
		/// или
		/// VatWithoutValue
		/// </summary>
		[XmlElement("БезНДС", typeof(VatWithoutValue))]
		[XmlElement("СумНДС", typeof(decimal))]
		public object Summ { get; set; }

		/// <summary>
		/// Возвращает содержимое объекта в виде строки
		/// </summary>
		/// <returns>Строка содержащая значение объекта</returns>
		public override string ToString()
		{
			// Summ holds either a VatWithoutValue (element БезНДС) or a boxed decimal (СумНДС).
			// For example, 1234.5 prints as 1234.50, with the current culture's separator.
			if( Summ is VatWithoutValue )
				return "без НДС";
			else if( Summ is decimal )
				return string.Format("{0:0.00}", Summ);

			// Null or any other type gives an empty string.
			return string.Empty;
		}
	}
}
