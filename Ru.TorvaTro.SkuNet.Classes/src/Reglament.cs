/*
 * Names a regulation record with an id and a ReglamentTypes value.
 */
using System;

namespace Ru.TorvaTro.SkuNet.Classes {
	public class Reglament {
		public int Id { get; set; }
		public string Name { get; set; }
		public ReglamentTypes Type { get; set; }
	}
}
