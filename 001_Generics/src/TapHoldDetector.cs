using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

/// <summary>
/// Reports a press held on its object: start, progress each frame (held time over holdThreshold),
/// enough once holdThreshold seconds have passed, and end on release. Leaving the object while
/// holding counts as moving over the GUI.
/// </summary>
public class TapHoldDetector : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IPointerEnterHandler, IPointerExitHandler
{
    [System.Serializable]
    public class FloatEvent : UnityEvent<float> { }

    [System.Serializable]
    public class BoolEvent : UnityEvent<bool> { }

    public float holdThreshold = 1;
    public Camera cameraForRaycast;

    public UnityEvent OnHoldStart = new UnityEvent();
    public FloatEvent OnHoldProgress = new FloatEvent();
    public UnityEvent OnHoldEnough = new UnityEvent();
    public UnityEvent OnHoldEnd = new UnityEvent();
    public BoolEvent OnHoldOverGuiChanged = new BoolEvent();

    private ITimeManager timeManager;
    private bool isHolding;
    private bool wasEnough;
    private float holdTime;

    /// <summary>
    /// Update reads timeManager during a hold, so this must run before the first press.
    /// </summary>
    public void ConstructWithInjection(ITimeManager timeManager)
    {
        this.timeManager = timeManager;
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        // A disabled detector ignores presses, so no hold starts.
        if (!isActiveAndEnabled)
            return;

        isHolding = true;
        // Reset per press so OnHoldEnough fires once per hold.
        wasEnough = false;
        holdTime = 0;
        OnHoldStart.Invoke();
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        EndHold();
    }

    public void OnPointerEnter(PointerEventData eventData)
    {
        if (isHolding)
            OnHoldOverGuiChanged.Invoke(false);
    }

    public void OnPointerExit(PointerEventData eventData)
    {
        if (isHolding)
            OnHoldOverGuiChanged.Invoke(true);
    }

    private void Update()
    {
        if (!isHolding)
            return;

        holdTime += timeManager.DeltaTime;
        // Not clamped: with holdThreshold 1, 0.25 s gives 0.25 and 1.5 s gives 1.5.
        OnHoldProgress.Invoke(holdTime / holdThreshold);

        if (!wasEnough && holdTime >= holdThreshold)
        {
            wasEnough = true;
            OnHoldEnough.Invoke();
        }
    }

    private void OnDisable()
    {
        // Disabling mid-hold still fires OnHoldEnd.
        EndHold();
    }

    private void EndHold()
    {
        // The guard keeps a release after a disable from firing OnHoldEnd a second time.
        if (!isHolding)
            return;

        isHolding = false;
        OnHoldEnd.Invoke();
    }
}
