/*
 * Runs a list of timed actions from Update. RunSequence calls the first step at once, and each
 * step's duration is added to a countdown that Update lowers by the frame time. The next step is
 * called when the countdown reaches zero. With repeat set, the index wraps to the start; without
 * it, the sequencer stops after the last step's action.
 */
using System.Collections.Generic;
using UnityEngine.Events;

public class Sequencer
{
    List<SequenceStep> sequence;
    float waitTime;
    int currentIndex;
    bool isRunning;
    bool shouldRepeat;

    public Sequencer()
    {
        sequence = new List<SequenceStep>();
    }

    private void ResetValues()
    {
        waitTime = 0;
        currentIndex = 0;
        isRunning = false;
    }

    public void AddStep(UnityAction action, float duration)
    {
        SequenceStep step = new SequenceStep(action, duration);
        sequence.Add(step);
    }

    public void RunSequence(bool shouldRepeat)
    {
        currentIndex = 0;
        isRunning = true;
        this.shouldRepeat = shouldRepeat;
        // Calls step 0 immediately, so at least one step must have been added first.
        PerformNextAction();
        ResetIndexIfOutOfRange();
    }

    public void ClearSequence()
    {
        sequence.Clear();
        ResetValues();
    }

    public void Update()
    {
        if (!isRunning)
        {
            return;
        }

        waitTime -= UnityEngine.Time.deltaTime;

        if (waitTime <= 0)
        {
            PerformNextAction();
            ResetIndexIfOutOfRange();
        }
    }

    private void PerformNextAction()
    {
        sequence[currentIndex].Action();

        // Adding to the leftover, rather than assigning, carries any overshoot forward so timing
        // does not drift. A waitTime of -0.02 with a 1 s step gives 0.98.
        waitTime += sequence[currentIndex].Duration;

        currentIndex++;
        
        if(currentIndex >= sequence.Count && !shouldRepeat)
        {
            isRunning=false;
        }
    }

    private void ResetIndexIfOutOfRange()
    {
        if (shouldRepeat && currentIndex >= sequence.Count)
        {
            currentIndex = 0;
        }
    }
}

struct SequenceStep
{
    public SequenceStep(UnityAction action, float duration)
    {
        Action = action;
        Duration = duration;
    }

    public UnityAction Action
    {
        get; private set;
    }

    public float Duration
    {
        get; private set;
    }
}
