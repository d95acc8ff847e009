/*
 * Describes a product SKU: its product, creation and completion times, complectation and license
 * collections, an optional token and a row timestamp.
 */
using System;

namespace Ru.TorvaTro.SkuNet.Classes {
	public class ProductSku {
		public int Id { get; set; }
		public Product Product { get; set; }
		public DateTime CreatedAt { get; set; }
		public DateTime ComplitedAt { get; set; }
		public ProductComplectationCollection Complectation { get; set; }
		
		public string Name { get; set; }
		public LicensePackageCollection Licenses { get; set; }
		
		public Token Token { get; set; }
		
		public byte[] Timestamp { get; set; }		
	}
}
