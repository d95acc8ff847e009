/*
 * Describes a stored file with its type, size, MIME type and tracking dates, and compares two
 * files field by field. Optional dates count as equal only when both are missing or both hold the
 * same instant.
 */
using System;

namespace Ru.TorvaTro.SkuNet.Classes {
	public class SkuFile {
		public int Id { get; set; }
		public DateTime CreatedDate { get; set; }
		public bool Deleted { get; set; }
		public SkuFileType Type { get; set; }
		public string Name { get; set; }
		public long Size { get; set; }
		public string MimeType { get; set; }
		public DateTime? SendToClientDate { get; set; }

		/// <summary>
		/// Serializers that follow the ShouldSerialize convention omit this date while it has no
		/// value.
		/// </summary>
		public bool ShouldSerializeSendToClientDate(){
			return SendToClientDate.HasValue;
		}

		public DateTime? RecivedOriginalDocDate { get; set; }
		public bool ShouldSerializeRecivedOriginalDocDate(){
			return RecivedOriginalDocDate.HasValue;
		}
		public string FromIp { get; set; }
		public string Description { get; set; }

		/// <summary>
		/// CreatedDate, Size, MimeType and FromIp take no part in the result.
		/// </summary>
		public bool Compare(SkuFile obj) {
			if (Id != obj.Id) return false;
			if (Deleted != obj.Deleted) return false;
			if (Type != obj.Type) return false;
			if (!Comparison.AreEqual(obj.Name, this.Name)) return false;

			// If both dates are missing the check is skipped, and if only one is missing the files
			// differ. When both are set they are compared by ticks, so 10:00 and 10:00:01 differ.
			if (SendToClientDate.HasValue || obj.SendToClientDate.HasValue) {
				if ((SendToClientDate.HasValue && !obj.SendToClientDate.HasValue) || (!SendToClientDate.HasValue && obj.SendToClientDate.HasValue)) return false;
				if (DateTime.Compare(SendToClientDate.Value, obj.SendToClientDate.Value) != 0) return false;
			}

			if (RecivedOriginalDocDate.HasValue || obj.RecivedOriginalDocDate.HasValue) {
				if ((RecivedOriginalDocDate.HasValue && !obj.RecivedOriginalDocDate.HasValue) || (!RecivedOriginalDocDate.HasValue && obj.RecivedOriginalDocDate.HasValue)) return false;
				if (DateTime.Compare(RecivedOriginalDocDate.Value, obj.RecivedOriginalDocDate.Value) != 0) return false;
			}
			if (!Comparison.AreEqual(obj.Description, Description)) return false;
			return true;
		}

		public delegate void DownloadFileAction(byte[] fileContent);
	}
}
