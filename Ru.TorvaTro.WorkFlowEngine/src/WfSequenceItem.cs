/*
 * Transition between two resolved steps; Go picks its default trigger by ForwardDirection and
 * keeps moving when Transparent is set.
 */
namespace Ru.TorvaTro.WorkFlowEngine
{
	public class WfSequenceItem
	{
		public int Id { get; set; }
		public WfStep FromStep { get; set; }
		public WfStep ToStep { get; set; }
		public bool Transparent { get; set; }
		public string Name { get; set; }
		public bool ForwardDirection { get; set; }
		public bool ShowInGoUI { get; set; }
	}
}
