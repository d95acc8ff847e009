/*
 * Holds passport details, with validation messages for the required fields. Two passports are
 * compared only by issuer-and-date text and serial number, and the scan file is ignored.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Ru.TorvaTro.SkuNet.Classes {
	public class UserPassport {
		[Required(ErrorMessage = "Организация, выдавшая паспорт, должна быть заполнена")]
		public string IssuerAndDate { get; set; }
		[Required(ErrorMessage = "Номер и серия паспорта должны быть заполнены")]
		public string SerialNumber { get; set; }
		public SkuFile ScanFile { get; set; }

		public bool Compare(UserPassport obj) {
			if (!Comparison.AreEqual(IssuerAndDate, obj.IssuerAndDate)) return false;
			if (!Comparison.AreEqual(SerialNumber, obj.SerialNumber)) return false;

			return true;

		}

	}
}
