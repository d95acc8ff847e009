/*
 * Pairs a transition's sequence Id with a guard delegate that reads the workflow bag and returns
 * whether Go may take that transition.
 */
using System.Collections.Generic;

namespace Ru.TorvaTro.WorkFlowEngine
{
	public class WfTriggerItem
	{
		public delegate bool TriggerHandler(Dictionary<string, object> wfBag);

		public WfTriggerItem() {}

		public WfTriggerItem(int sequenceId, TriggerHandler trigger)
		{
			SequenceId = sequenceId;
			Execute = trigger;
		}

		public int SequenceId { get; set; }

		public TriggerHandler Execute { get; set; }
	}
}
