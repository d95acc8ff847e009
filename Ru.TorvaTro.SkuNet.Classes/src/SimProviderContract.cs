using System;
using System.ComponentModel.DataAnnotations;


namespace Ru.TorvaTro.SkuNet.Classes
{
    //Договор поставщика
    public class SimProviderContract
    {
        public int Id { get; set; }
        public int Barcode { get; set; }
        public bool Deleted { get; set; }
        public DateTime Date { get; set; }

        [Display(ResourceType = typeof(Resources.Resources), Name = "ContractNumber")]
        public string Number { get; set; }

		/// <summary>
		/// Возвращает наименование договора в формате "{номер} от {дата: dd.MM.yyyy}"
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// Example: Number "12" and a date of 5 March 2020 give "12 от 05.03.2020". The date
			// always uses dd.MM.yyyy whatever the culture, and a null Number leaves an empty part
			// before "от".
			return String.Format("{0} от {1}", Number, Date.ToString("dd.MM.yyyy"));
		}
    }
}
