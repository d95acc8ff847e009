/*
 * Holds one country entry as five settable strings. The constructor takes the code last, after the
 * two names, A2 and A3.
 */
namespace Ru.TorvaTro.Nalog.Pdf {
  
	public class OksmItem {

		#region Свойства

		public string Code { get; set; }
		public string ShortName { get; set; }
		public string FullName { get; set; }
		public string A2 { get; set; }
		public string A3 { get; set; }

		#endregion

		public OksmItem(string shortName, string fullName, string a2, string a3, string code) {
			ShortName = shortName;
			FullName = fullName;
			A2 = a2;
			A3 = a3;
			Code = code;
		}

	}

}
