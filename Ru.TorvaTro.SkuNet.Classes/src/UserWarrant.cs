/*
 * Describes a user warrant with its files, validity period, passport and owner group. Two warrants
 * are compared field by field first and their passports last.
 */
using System;

namespace Ru.TorvaTro.SkuNet.Classes {
	public class UserWarrant {
		public int N { get; set; }
		public bool Deleted { get; set; }
		public DateTime CreatedDate { get; set; }
		public string Number { get; set; }
		public SkuFile WarrantDocFile { get; set; }
		public SkuFile WarrantScanFile { get; set; }
		public DateTime ValidFrom { get; set; }
		public DateTime ValidTo { get; set; }
		public string Fio2 { get; set; }
		public UserPassport Passport { get; set; }
		public OperatorGroup OwnerGroup { get; set; }

		public bool Compare(UserWarrant obj) {
			if (N != obj.N) return false;
			if (Deleted != obj.Deleted) return false;
			if (DateTime.Compare(CreatedDate, obj.CreatedDate) != 0) return false;
			if (!Comparison.AreEqual(Number, obj.Number)) return false;
			if (DateTime.Compare(ValidFrom, obj.ValidFrom) != 0) return false;
			if (DateTime.Compare(ValidTo, obj.ValidTo) != 0) return false;
			if (!Comparison.AreEqual(Fio2, obj.Fio2)) return false;
			
			// If both passports are missing the warrants count as equal, and if exactly one is
			// missing they differ. Passport.Compare runs only when both exist. The warrant files
			// and OwnerGroup are never compared.
			if (Passport == null && obj.Passport == null) return true;
			if ((Passport != null && obj.Passport == null) || 
			    (Passport == null && obj.Passport != null)) return false;
			if (!Passport.Compare(obj.Passport)) return false;

			return true;
		}
	}
}
