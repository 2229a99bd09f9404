/*
 * Maps a tap count published by an IPetInputController to an action in a dictionary keyed by tap
 * count, invokes that action and reports an analytics event with the pet name and the count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UniRx;

public class PetInputHandler
{
    private IPetInputController input;
    private IDisposable stream;
    private Dictionary<int, Action> onTapActions;
    private bool shouldHandleInput = false;
    private string petName;

    public PetInputHandler(IPetInputController input, Dictionary<int, Action> onTapActions, string petName)
    {
        this.input = input;
        this.onTapActions = onTapActions;
        this.petName = petName;
        stream = input.TapsCountStream.Subscribe(OnInputCall);
    }

    public void ChangeActionsDictionary(Dictionary<int, Action> onTapActions)
    {
        // Stores a copy, so later edits to the caller's dictionary do not change which actions
        // run.
        this.onTapActions = new Dictionary<int, Action>(onTapActions);
    }

    private void OnInputCall(int taps)
    {
        // Nothing happens when the dictionary is empty or after BlockInput(true) has been called.
        if(onTapActions.Count <= 0 || shouldHandleInput)
        {
            return;
        }

        Action currentAction;
        // Counts above the largest key are clamped to it. With keys 1 and 2, five taps run the
        // 2-tap action. A count with no key, such as 0 or a gap, runs nothing.
        int maxTapsCount = onTapActions.Keys.Max();
        int currentTapCount = taps > maxTapsCount ? maxTapsCount : taps;

        if (onTapActions.TryGetValue(currentTapCount, out currentAction))
        {
            currentAction.Invoke();
            AnalyticsEventReportingSystem.ReportAnalyticsEvent(new GameLoopPetInteractionAnalyticsEvent(petName, currentTapCount));
        }
    }

    

    public void BlockInput(bool isBlocked)
    {
        shouldHandleInput = isBlocked;
    }

    public void ClearActionsDictionary()
    {
        onTapActions.Clear();
    }
}
