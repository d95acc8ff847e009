/*
 * Workflow state identified by an integer Id; ToString returns Name, so a step is shown by its
 * name wherever it is displayed.
 */
using System;

namespace Ru.TorvaTro.WorkFlowEngine
{
	[Serializable]
	public class WfStep
	{
		public WfStep() { }

		public WfStep(int id, string name)
		{
			Id = id;
			Name = name;
		}

		public int Id { get; set; }
		public string Name { get; set; }

		public override string ToString()
		{
			return Name;
		}
	}
}
