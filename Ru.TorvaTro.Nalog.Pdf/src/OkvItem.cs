/*
 * Holds one currency row: a numeric code, a letter abbreviation and a name, passed to the
 * constructor in that order.
 */
namespace Ru.TorvaTro.Nalog.Pdf {
  
	public class OkvItem {

		#region Свойства

		public string Code { get; set; }
		public string Abr { get; set; }
		public string Name { get; set; }

		#endregion

		public OkvItem(string code, string abr, string name) {
			Code = code;
			Abr = abr;
			Name = name;
		}
		
	}

}
