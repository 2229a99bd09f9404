using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Moves one value of its object to a target over the set duration, then runs the callback. A new
/// LerpTo replaces the running one.
/// </summary>
public abstract class Lerper<T> : MonoBehaviour
{
    private float duration = 1;
    private Coroutine lerpCoroutine;

    public float Progress { get; private set; }

    public void SetDuration(float duration)
    {
        this.duration = duration;
    }

    public void LerpTo(T target, Action onComplete = null)
    {
        if (lerpCoroutine != null)
            StopCoroutine(lerpCoroutine);
        Progress = 0;
        lerpCoroutine = StartCoroutine(Lerp(Current, target, onComplete));
    }

    protected abstract T Current { get; set; }

    protected abstract T Interpolate(T from, T to, float progress);

    private IEnumerator Lerp(T from, T to, Action onComplete)
    {
        float time = 0;
        while (time < duration)
        {
            time += Time.deltaTime;
            Progress = Mathf.Clamp01(time / duration);
            Current = Interpolate(from, to, Progress);
            yield return null;
        }

        Progress = 1;
        Current = to;
        lerpCoroutine = null;
        if (onComplete != null)
            onComplete();
    }
}
