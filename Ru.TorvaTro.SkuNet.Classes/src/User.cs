/*
 * Describes a user record and compares two users by id, deletion flag, creation date, name and row
 * timestamp.
 */
using System;
using System.Linq;

namespace Ru.TorvaTro.SkuNet.Classes {
	public class User{
		public int Id { get; set; }
		public DateTime CreatedDate { get; set; }
		public bool Deleted { get; set; }
		public string Name { get; set; }
		public UserWarrant Warrant { get; set; }
		public byte[] Timestamp { get; set; }

		/// <summary>
		/// Warrant is not compared, so two users that differ only in their warrant count as equal.
		/// </summary>
		public bool Compare(User obj) {
			if (Id != obj.Id) return false;
			if (Deleted != obj.Deleted) return false;
			if (CreatedDate != obj.CreatedDate) return false;
			if (!Comparison.AreEqual(obj.Name, Name)) return false;
			// A record without a row version differs from one that has it.
			if (!Comparison.AreEqual(Timestamp, obj.Timestamp)) return false;
			return true;
		}

	}
}
