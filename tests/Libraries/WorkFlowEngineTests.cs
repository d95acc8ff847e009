/*
 * Checks the workflow engine on a three-step chain built by Build, whose Update handler records
 * the sequence id and new step id of every move it is asked to approve. Moves run through GoNext,
 * GoBack, Go by sequence id, GoWithoutExitTrigger by step id and GoUI through a chooser form.
 * Added triggers and the Update handler can each refuse a move, and a refused move leaves
 * CurrentStep where it was. An unknown sequence, a sequence that does not start at the current
 * step, a missing Update handler and duplicate step ids throw WfException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ru.TorvaTro.WorkFlowEngine;
using Xunit;

namespace Tests.Libraries
{
    public class WorkFlowEngineTests
    {
        /// <summary>
        /// xUnit creates a new instance of the class for each test, so every test starts with an
        /// empty list.
        /// </summary>
        readonly List<string> updates = new List<string>();

        // Steps 1 Новый -> 2 Проверка -> 3 Готово; 10 and 11 forward (10 transparent), 20 back from 2 to 1.
        WorkFlow Build(bool transparent = false)
        {
            var wf = new WorkFlow();
            wf.InitSteps(new[] { new WfStep(1, "Новый"), new WfStep(2, "Проверка"), new WfStep(3, "Готово") });
            // The trailing 1 matches the step the tests start on; the fourth value in each
            // description is Build's transparent flag.
            wf.InitSequence(new[]
            {
                new WfSequenceItemDescription(10, 1, 2, transparent, "На проверку", true, true),
                new WfSequenceItemDescription(11, 2, 3, false, "Завершить", true, true),
                new WfSequenceItemDescription(20, 2, 1, false, "Вернуть", false, true),
            }, 1);
            wf.DefaultNextTrigger = wf.DefaultTrueTrigger;
            wf.DefaultBackTrigger = wf.DefaultTrueTrigger;
            // Builds an entry such as "10:2" for sequence 10 landing on step 2, and returns true
            // to accept the move.
            wf.Update += bag => { updates.Add(bag["WfSequenceId"] + ":" + bag["WfStepId"]); return true; };
            return wf;
        }

        [Fact]
        public void MovesForwardBackAndDirectly()
        {
            var wf = Build();
            Assert.True(wf.GoNext());
            Assert.Equal("Проверка", wf.CurrentStep.Name);
            Assert.True(wf.GoBack());
            Assert.Equal(1, wf.CurrentStep.Id);
            // No sequence leads back from step 1, so GoBack returns false instead of throwing.
            Assert.False(wf.GoBack());
            // Step 3 is reached with no sequence from step 1, and the recorded "20:3" shows the
            // bag still carrying sequence id 20 from the move before.
            Assert.True(wf.GoWithoutExitTrigger(3));
            Assert.Equal(3, wf.CurrentStep.Id);
            Assert.Equal(new[] { "10:2", "20:1", "20:3" }, updates);
        }

        [Fact]
        public void TransparentSequenceChainsOn()
        {
            var wf = Build(transparent: true);
            // Sequence 10 is transparent, so after landing on step 2 the engine goes on through
            // forward sequence 11 to step 3, with one update for each move.
            Assert.True(wf.Go(10));
            Assert.Equal(3, wf.CurrentStep.Id);
            Assert.Equal(new[] { "10:2", "11:3" }, updates);
        }

        [Fact]
        public void TriggersAndUpdateCanRefuseAMove()
        {
            var wf = Build();
            // A trigger on sequence 10 that returns false refuses the move before Update runs, so
            // nothing is recorded.
            wf.Triggers.Add(new WfTriggerItem(10, bag => false));
            Assert.False(wf.GoNext());
            Assert.Equal(1, wf.CurrentStep.Id);
            Assert.Empty(updates);

            var vetoed = new WorkFlow();
            vetoed.InitSteps(new[] { new WfStep(1, "A"), new WfStep(2, "B") });
            vetoed.InitSequence(new[] { new WfSequenceItemDescription(1, 1, 2, false, "A-B", true, true) }, 1);
            vetoed.DefaultNextTrigger = vetoed.DefaultTrueTrigger;
            vetoed.Update += bag => false;
            Assert.False(vetoed.GoNext());
            Assert.Equal(1, vetoed.CurrentStep.Id);

            // A refused transparent move does not chain on from the step it stayed on.
            var chained = Build(transparent: true);
            int writes = 0;
            // With two handlers the event returns the last one's result; on the first move writes
            // becomes 1, so the move from 1 to 2 is refused even though the first handler has
            // already recorded "10:2".
            chained.Update += bag => ++writes > 1;
            Assert.False(chained.Go(10));
            Assert.Equal(1, chained.CurrentStep.Id);
        }

        [Fact]
        public void RefusesWrongMoves()
        {
            var wf = Build();
            // Sequence 11 starts at step 2, not the current step 1, and 99 does not exist; both
            // throw.
            Assert.Throws<WfException>(() => wf.Go(11));
            Assert.Throws<WfException>(() => wf.Go(99));
            var noHandler = new WorkFlow();
            noHandler.InitSteps(new[] { new WfStep(1, "A"), new WfStep(2, "B") });
            noHandler.InitSequence(new[] { new WfSequenceItemDescription(1, 1, 2, false, "A-B", true, true) }, 1);
            noHandler.DefaultNextTrigger = noHandler.DefaultTrueTrigger;
            // No Update handler is attached, so the move throws rather than passing unrecorded.
            Assert.Throws<WfException>(() => noHandler.GoNext());
            Assert.Throws<WfException>(() => new WorkFlow().InitSteps(new[] { new WfStep(1, "A"), new WfStep(1, "B") }));
        }

        [Fact]
        public void GoUILetsTheUserChooseATransition()
        {
            var wf = Build();
            wf.GoNext();
            string[] shown = null;
            EventHandler pick = null;
            // Application.Idle fires while GoUI's form is open; the handler waits until the
            // ActionForm is visible, unsubscribes so it runs once, records the offered transitions
            // and clicks the second.
            pick = (s, e) =>
            {
                var form = Application.OpenForms.OfType<ActionForm>().FirstOrDefault();
                if (form == null || !form.Visible) return;
                Application.Idle -= pick;
                var list = form.Controls.OfType<ListView>().Single();
                shown = list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
                list.Items[1].Selected = true;
                form.Controls.OfType<Button>().Single(b => b.Text == "Выбрать").PerformClick();
            };
            Application.Idle += pick;
            Assert.True(wf.GoUI());
            // From step 2 sequences 11 and 20 are offered; choosing the second, Вернуть, takes the
            // workflow back to step 1.
            Assert.Equal(new[] { "Завершить", "Вернуть" }, shown);
            Assert.Equal(1, wf.CurrentStep.Id);
        }
    }
}
