/*
 * Builds a three-step workflow and three transitions between its steps, then hooks a save handler
 * that prints the transition and step ids it is given. It then calls each way of moving (GoNext,
 * GoBack, Go, GoWithoutExitTrigger and, on request, GoUI) and prints each call's result with the
 * current step after it.
 */
using System;
using Ru.TorvaTro.WorkFlowEngine;

// Defines a small document workflow and moves through it: draft -> signed -> sent, with a way back.
class Program
{
    static void Main()
    {
        var wf = new WorkFlow();
        wf.InitSteps(new[] { new WfStep(1, "Черновик"), new WfStep(2, "Подписан"), new WfStep(3, "Отправлен") });
        // The transitions pair step ids into the chain 1→2→3, plus one more from step 2 back to
        // step 1.
        wf.InitSequence(new[]
        {
            new WfSequenceItemDescription(1, 1, 2, false, "Подписать", true, true),
            new WfSequenceItemDescription(2, 2, 3, false, "Отправить", true, true),
            new WfSequenceItemDescription(3, 2, 1, false, "Отозвать подпись", false, true),
        }, 1);
        wf.DefaultNextTrigger = wf.DefaultTrueTrigger;
        wf.DefaultBackTrigger = wf.DefaultTrueTrigger;
        // The engine passes a bag keyed by WfSequenceId and WfStepId; this handler returns true
        // for every call.
        wf.Update += bag =>
        {
            Console.WriteLine("  сохранено: переход {0}, шаг {1}", bag["WfSequenceId"], bag["WfStepId"]);
            return true;
        };

        Console.WriteLine("Шаг: " + wf.CurrentStep);
        Console.WriteLine("GoNext: " + wf.GoNext() + " -> " + wf.CurrentStep);
        Console.WriteLine("GoBack: " + wf.GoBack() + " -> " + wf.CurrentStep);
        Console.WriteLine("Go(1): " + wf.Go(1) + " -> " + wf.CurrentStep);
        Console.WriteLine("GoNext: " + wf.GoNext() + " -> " + wf.CurrentStep);
        Console.WriteLine("GoNext (нет перехода): " + wf.GoNext() + " -> " + wf.CurrentStep);
        Console.WriteLine("GoWithoutExitTrigger(2): " + wf.GoWithoutExitTrigger(2) + " -> " + wf.CurrentStep);
        // With --ui the user picks the next transition in the engine's own dialog.
        if (ShowUI)
            Console.WriteLine("GoUI: " + wf.GoUI() + " -> " + wf.CurrentStep);
    }

    /// <summary>
    /// GetCommandLineArgs()[0] is the program itself, so the length check makes sure a user
    /// argument exists before it is read; only an exact "--ui" turns the dialog on.
    /// </summary>
    static bool ShowUI = Environment.GetCommandLineArgs().Length > 1 && Environment.GetCommandLineArgs()[1] == "--ui";
}
