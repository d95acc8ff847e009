/*
 * Exception the engine throws for bad setup and failed lookups, with a message and an optional
 * inner exception.
 */
using System;

namespace Ru.TorvaTro.WorkFlowEngine
{
	public class WfException : Exception
	{
		public WfException() : base() { }

		public WfException(string message) : base(message) { }

		public WfException(string message, Exception inner) : base(message, inner) { }

	}
}
