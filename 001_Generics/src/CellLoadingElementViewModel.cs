/*
 * Turns a current value and a target into a progress ratio, published on a stream that starts at
 * 0; setting either input republishes it.
 */
using System;
using UniRx;

public class CellLoadingElementViewModel
{
    private readonly float minimumValue;
    private readonly BehaviorSubject<float> progressChangeSubject;
    private float targetValue;
    private float currentValue;

    public CellLoadingElementViewModel(float targetValue, float minimumValue)
    {
        this.targetValue = targetValue;
        this.minimumValue = minimumValue;
        progressChangeSubject = new BehaviorSubject<float>(0);
    }

    public IObservable<float> ProgressChangeStream => progressChangeSubject.AsObservable();

    public void SetTarget(float targetValue)
    {
        this.targetValue = targetValue;
        UpdateProgress();
    }

    public void SetProgress(float currentValue)
    {
        this.currentValue = currentValue;
        UpdateProgress();
    }

    private void UpdateProgress()
    {
        // The ratio is floored at minimumValue but not capped. For example, 3 of 10 with a minimum
        // of 0.05 gives 0.3, and 0 of 10 gives 0.05.
        var progress = Math.Max(minimumValue, currentValue / targetValue);
        progressChangeSubject.OnNext(progress);
    }
}
