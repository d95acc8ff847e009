/*
 * Moves a current step along configured transitions, and lets a guard and then an Update handler
 * decide whether each move commits. Setup runs in order: InitSteps fills AllSteps, then
 * InitSequence resolves the transitions, sets CurrentStep and empties Triggers. Only after that
 * are triggers added and Update subscribed. GoNext and GoBack take the lowest-Id transition in one
 * direction, GoUI lets the user choose one, and all three end in Go. Go then runs the guard, and
 * Write puts the new Ids into WfBag and calls Update; CurrentStep changes only when Update returns
 * true.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Ru.TorvaTro.WorkFlowEngine
{
	public class WorkFlow
	{
		/// <summary>
		/// Receives WfBag, which already holds the target step Id; returning true commits the move,
		/// and false leaves CurrentStep as it was.
		/// </summary>
		public delegate Boolean UpdateHandler(Dictionary<string, object> wfBag);

		/// <summary>
		/// Needs a subscriber before any move, since both Write overloads throw when it is null.
		/// </summary>
		public event UpdateHandler Update;

		// All steps
		private WfStepCollection allSteps = new WfStepCollection();
		
		// All steps
		public WfStepCollection AllSteps
		{
			get { return allSteps; }
			private set { allSteps = value; }
		}

		// The current step
		public WfStep CurrentStep { get; private set; }

		// The sequence
		public WfSequenceCollection Sequences { get; private set; }


		// The triggers
		private WfTriggerCollection triggers = new WfTriggerCollection();
		public WfTriggerCollection Triggers
		{
			get { return triggers; }
			private set { triggers = value; }
		}

		// Default triggers
		public WfTriggerItem.TriggerHandler DefaultNextTrigger { get; set; }
		/// <summary>
		/// Go uses DefaultNextTrigger or this one, chosen by ForwardDirection, for any transition
		/// with no registered trigger. It invokes the chosen one directly, so it has to be set for
		/// such transitions.
		/// </summary>
		public WfTriggerItem.TriggerHandler DefaultBackTrigger { get; set; }


		// Bag
		public Dictionary<string, object> WfBag = new Dictionary<string, object>();

		#region Construct
		/// <summary>
		/// Seeds the bag with a reference to this workflow and zero sequence and step Ids, so
		/// handlers can read these keys before the first move.
		/// </summary>
		public WorkFlow()
		{
			WfBag.Add("WorkFlow", this);

			WfBag.Add("WfSequenceId", 0);
			WfBag.Add("WfStepId", 0);
		}

		/// <summary>
		/// Matches TriggerHandler, so it can be assigned as a default trigger or a per-transition
		/// trigger that always allows the move.
		/// </summary>
		public Boolean DefaultTrueTrigger(Dictionary<string, object> wfBag)
		{
			return true;
		}

		public Boolean DefaultFalseTrigger(Dictionary<string, object> wfBag)
		{
			return false;
		}
		#endregion

		#region Init workflow

		/// <summary>
		/// Инициализация состояний
		/// </summary>
		public void InitSteps(WfStepCollection steps)
		{
			if (steps == null)
				throw new WfException("Steps can not be empty", new ArgumentNullException("steps"));
			if (steps.Count == 0)
				throw new WfException("Steps count can not be zero", new ArgumentOutOfRangeException("steps"));
			// Adopts the caller's collection itself, so later changes to it show through AllSteps.
			allSteps = steps;
			allSteps.CheckIdForUnique();
		}

		/// <summary>
		/// Инициализация состояний
		/// </summary>
		public void InitSteps(WfStep[] steps)
		{
			if (steps == null)
				throw new WfException("Steps can not be empty", new ArgumentNullException("steps"));
			if (steps.Length == 0)
				throw new WfException("Steps length can not be zero", new ArgumentOutOfRangeException("steps"));
			// This overload refills the existing collection instead of replacing it, so references
			// to AllSteps taken earlier stay current.
			allSteps.Clear();
			allSteps.AddRange(steps);
			allSteps.CheckIdForUnique();
		}

		/// <summary>
		/// Инициализация последовательности
		/// </summary>
		public void InitSequence(WfSequenceItemDescription[] sequenceDescription, int currentStepId)
		{
			if (sequenceDescription == null)
				throw new WfException("Sequence description can not be empty", new ArgumentNullException("sequenceDescription"));
			if (sequenceDescription.Length == 0)
				throw new WfException("Sequence description length can not be zero", new ArgumentOutOfRangeException("sequenceDescription"));

			// Wraps the array so both overloads share the checks and the build in the collection
			// overload.
			WfSequenceItemDescriptionCollection desCollection = new WfSequenceItemDescriptionCollection(sequenceDescription);

			InitSequence(desCollection, currentStepId);
		}

		/// <summary>
		/// Инициализация последовательности
		/// </summary>
		public void InitSequence(WfSequenceItemDescriptionCollection sequenceDescription, int currentStepId)
		{
			if (sequenceDescription == null)
				throw new WfException("Sequence description can not be empty", new ArgumentNullException("sequenceDescription"));
			if (sequenceDescription.Count == 0)
				throw new WfException("Sequence description count can not be zero", new ArgumentOutOfRangeException("sequenceDescription"));
			sequenceDescription.CheckIdForUnique();

			Sequences = new WfSequenceCollection();
			foreach (WfSequenceItemDescription item in sequenceDescription)
			{
				// Step Ids resolve against AllSteps, so InitSteps has to run first; an Id missing
				// there throws just below.
				WfSequenceItem desc = new WfSequenceItem()
				{
					Id = item.Id,
					Transparent = item.Transparent,
					FromStep = allSteps.GetStepById(item.FromStepId),
					ToStep = allSteps.GetStepById(item.ToStepId),
					Name = item.Name,
					ForwardDirection = item.ForwardDirection,
					ShowInGoUI = item.ShowInGoUI
				};

				if (desc.FromStep == null)
					throw new WfException(string.Format("Step with id \"{0}\" not found", item.FromStepId));

				if (desc.ToStep == null)
					throw new WfException(string.Format("Step with id \"{0}\" not found", item.ToStepId));

				Sequences.Add(desc);
			}
			// The start step is set without running any trigger or Update.
			CurrentStep = allSteps.GetStepById(currentStepId);
			if (CurrentStep == null)
				throw new WfException(string.Format("Can not find current step with id \"{0}\"", currentStepId));
			// Triggers are replaced with an empty collection, so any added before this call are
			// dropped; register them afterwards.
			triggers = new WfTriggerCollection();
		}
		#endregion

		#region Go controls
		/// <summary>
		/// Go by gui with owner null and forward and back true
		/// </summary>
		public Boolean GoUI()
		{
			return this.GoUI(null, true, true);
		}

		/// <summary>
		/// Go by gui with forward and back true
		/// </summary>
		public Boolean GoUI(IWin32Window owner)
		{
			return this.GoUI(owner, true, true);
		}

		/// <summary>
		/// Go by gui
		/// </summary>
		/// <param name="owner">Window pointer</param>
		/// <param name="showForward">Show forward actions</param>
		/// <param name="showBack">Show actions in back direction</param>
		public Boolean GoUI(IWin32Window owner, Boolean showForward, Boolean showBack)
		{
			// Forward transitions are listed before backward ones, and only those flagged
			// ShowInGoUI appear; each row carries its sequence Id.
			List<ActionForm.ActionItem> actions = new List<ActionForm.ActionItem>();
			if (showForward)
			{
				WfSequenceCollection wfsc = Sequences.GetSequencesByFromStepId(CurrentStep.Id, true);
				if (wfsc.Count > 0)
				{
					foreach (WfSequenceItem item in wfsc)
					{
						if (item.ShowInGoUI)
							actions.Add(new ActionForm.ActionItem(item.Id, item.Name));
					}
				}
			}
			if (showBack)
			{
				WfSequenceCollection wfsc = Sequences.GetSequencesByFromStepId(CurrentStep.Id, false);
				if (wfsc.Count > 0)
				{
					foreach (WfSequenceItem item in wfsc)
					{
						if (item.ShowInGoUI)
							actions.Add(new ActionForm.ActionItem(item.Id, item.Name));
					}
				}
			}
			int nextStepId = 0;
			using (ActionForm actionForm = new ActionForm(actions))
			{
				// Closing or cancelling the dialog returns false without running any trigger or
				// Update.
				if (actionForm.ShowDialog(owner) != DialogResult.OK)
					return false;
				nextStepId = actionForm.SelectedStepId;
			}
			// SelectedStepId holds the chosen row's sequence Id, which is what Go expects.
			return Go(nextStepId);
		}

		/// <summary>
		/// Go back
		/// </summary>
		public Boolean GoBack()
		{
			if (CurrentStep == null)
				throw new WfException("Can no find current step", new ArgumentNullException("CurrentStep"));
			WfSequenceCollection wfsc = Sequences.GetSequencesByFromStepId(CurrentStep.Id, false);

			if (wfsc.Count == 0)
				return false;

			// Among the backward transitions from the current step the lowest Id wins; for Ids 7,
			// 3 and 5 this picks 3.
			WfSequenceItem nextSequense = wfsc[0];
			foreach (WfSequenceItem item in wfsc)
			{
				if (item.Id < nextSequense.Id)
					nextSequense = item;
			}
			return Go(nextSequense.Id);
		}

		/// <summary>
		/// Go forward
		/// </summary>
		public Boolean GoNext()
		{
			if (CurrentStep == null)
				throw new WfException("Can no find current step", new ArgumentNullException("CurrentStep"));
			WfSequenceCollection wfsc = Sequences.GetSequencesByFromStepId(CurrentStep.Id, true);

			if (wfsc.Count == 0)
				return false;

			// Same rule forward: the lowest Id is taken, whatever its position in the list.
			WfSequenceItem nextSequense = wfsc[0];
			foreach (WfSequenceItem item in wfsc)
			{
				if (item.Id < nextSequense.Id)
					nextSequense = item;
			}
			return Go(nextSequense.Id);
		}

		/// <summary>
		/// Go to the step directly, without running a trigger
		/// </summary>
		/// <param name="stepId">Step id</param>
		public Boolean GoWithoutExitTrigger(int stepId)
		{
			// Jumps to any step in AllSteps with no transition check and no trigger. WfSequenceId
			// in the bag keeps its old value, and Update still decides whether the move commits.
			WfStep step = AllSteps.GetStepById(stepId);
			if (step == null)
				throw new WfException("Internal Error! Can not find step!", new ArgumentOutOfRangeException("stepId"));
			return Write(step);
		}

		/// <summary>
		/// Перейти в слудующее состояние
		/// </summary>
		public Boolean Go(int nextSequenceId)
		{
			System.Diagnostics.Debug.WriteLine("WorkFlow Go");
			// The sequence Id has to exist and start at the current step; otherwise Go throws
			// instead of returning false.
			WfSequenceItem nextSequense = Sequences.GetSequenceById(nextSequenceId);

			if (nextSequense == null)
				throw new WfException("Internal Error! Can not find next sequence!", new ArgumentOutOfRangeException("nextSequenceId"));

			if(nextSequense.FromStep.Id != CurrentStep.Id)
				throw new WfException("Internal Error! NextSequence.FromStep != CurrentStep", new ArgumentOutOfRangeException("nextSequenceId"));

			WfTriggerItem trigger = Triggers.GetBySequenceId(nextSequense.Id);
			if (trigger == null)
			{
				// With no registered trigger, a temporary item uses the default trigger for the
				// transition's direction.
				trigger = new WfTriggerItem();
				trigger.Execute = nextSequense.ForwardDirection ? DefaultNextTrigger : DefaultBackTrigger;
			}

			// A refusing trigger ends the move here: nothing is written and false is returned.
			if (trigger.Execute(WfBag))
			{
				Boolean retVal = Write(nextSequense);
				// After a committed transparent move the engine moves again in the same direction.
				// For A to B transparent forward, then GoNext tries B to C; Go still reports the
				// first result, true, even if that second move is refused.
				if (retVal && nextSequense.Transparent)
				{
					if (nextSequense.ForwardDirection)
						GoNext();
					else
						GoBack();
				}
				return retVal;
			}
			else
				return false;
		}

		private Boolean Write(WfSequenceItem nextSequence)
		{
			// Checked before writing anything, so a missing Update leaves the bag untouched.
			if (Update == null)
				throw new WfException("Update event handler not found.");
			// The sequence Id is written before Update runs and stays in the bag even if Update
			// refuses.
			WfBag["WfSequenceId"] = nextSequence.Id;
			return Write(nextSequence.ToStep);
		}

		private Boolean Write(WfStep nextStep)
		{
			if (Update == null)
				throw new WfException("Update event handler not found.");

			WfBag["WorkFlow"] = this;
			WfBag["WfStepId"] = nextStep.Id;
			
			// With several subscribers, the multicast call returns the last handler's result, and
			// only that result decides the commit.
			bool retVal = Update(WfBag);
			// CurrentStep changes only on a true result, yet the bag already holds the new step Id
			// either way.
			if (retVal)
				CurrentStep = nextStep;
			
			return retVal;
		}
		#endregion
	}
}
