/*
 * Turns chop speed readings into start and end callbacks for fast chopping.
 */
using System;

public class ChopFastHandler
{
    private readonly Action onStart;
    private readonly Action onEnd;
    private readonly int threshold;

    private bool startedFastChop;
    private bool mockingChops;

    private int chopSpeed;

    public ChopFastHandler(int chopThreshold, Action onStart, Action onEnd)
    {
        threshold = chopThreshold;
        this.onStart = onStart;
        this.onEnd = onEnd;
    }

    public void SetChopMocking(bool mocked)
    {
        mockingChops = mocked;
    }

    public void SetChopSpeed(int speed)
    {
        chopSpeed = speed;

        // While mocked, speeds are recorded but no callback fires and the started flag keeps its
        // value.
        if (mockingChops) return;

        // Each callback fires once per crossing: with threshold 5, speeds 4, 6, 7, 5 call onStart
        // at 6 and onEnd at 5.
        if (!startedFastChop && chopSpeed > threshold)
        {
            startedFastChop = true;
            onStart();
        }
        else if (startedFastChop && chopSpeed <= threshold)
        {
            startedFastChop = false;
            onEnd();
        }
    }
}
