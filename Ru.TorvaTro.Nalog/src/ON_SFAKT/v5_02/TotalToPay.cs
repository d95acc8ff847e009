using System;
using System.Xml.Serialization;

namespace Ru.TorvaTro.Nalog.ON_SFAKT.v5_02
{
	/// <summary>
	/// Всего к оплате
	/// </summary>
	[Serializable]
	[XmlType(AnonymousType = true)]
	public class TotalToPay
	{
		/// <summary>
		/// СтТовБезНДСВсего. Справочно
		/// Сумма стоимости товаров (работ, услуг), имущественных прав по счету-фактуре без учета суммы НДС
		/// </summary>
		[XmlAttribute("СтТовБезНДСВсего")]
		public string SummWithoutTaxes { get; set; }

		/// <summary>
		/// СтТовУчНалВсего
		/// Сумма стоимости товаров (работ, услуг), имущественных прав по счету-фактуре с учетом суммы налога
		/// Длина 1 .. 19
		/// </summary>
		[XmlAttribute("СтТовУчНалВсего")]
		public string TotalSumm
		{
			get { return this.totalSumm; }
			set
			{
				// Null or empty throws ArgumentNullException before Length is read. XmlSerializer
				// calls this setter when reading, so a missing or bad attribute makes
				// deserialization fail. Only the upper limit of 19 characters can reject here.
				if( string.IsNullOrEmpty(value) )
					throw new ArgumentNullException("ВсегоОпл.СтТовУчНалВсего");

				if( value.Length < 1 || value.Length > 19 )
					throw new ArgumentOutOfRangeException("ВсегоОпл.СтТовУчНалВсего");

				this.totalSumm = value;
			}
		}
		/// <summary>
		/// Stays null until set, and a null string attribute is left out when writing.
		/// </summary>
		string totalSumm = null;

		/// <summary>
		/// СумНалВсего
		/// Сумма налога, предъявляемая продавцом покупателю при расчетах по счету-фактуре
		/// </summary>
		[XmlElement("СумНалВсего")]
		public VatSumm VatSumm { get; set; }
	}
}
