/*
 * Describes a hardware token with its service certificate data, registration details and type,
 * plus a named token type record.
 */
using System;

namespace Ru.TorvaTro.SkuNet.Classes {
	public class Token {
		public int Id { get; set; }
		public string SerialNumber { get; set; }
		public string ServiceCertificate { get; set; }
		public string ServiceCertificateSerialNumber { get; set; }
		public string ServiceCertificateHash { get; set; }
		public DateTime ServiceCertificateValidfrom { get; set; }
		public DateTime RegisteredAt { get; set; }
		public Operator RegisteredBy { get; set; }
		public TokenType Type { get; set; }
		public byte? PinLetterType { get; set; }
		/// <summary>
		/// Lets serializers skip PinLetterType while it is null, so a missing value is left out
		/// rather than written empty.
		/// </summary>
		public bool ShouldSerializePinLetterType() {
			return PinLetterType.HasValue;
		}
	}

	public class TokenType {
		public int Id { get; set; }
		public string Name { get; set; }
	}

}
