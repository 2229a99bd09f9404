/*
 * Adapts the TapDetector and TapHoldDetector components on the same GameObject into UniRx streams
 * for taps and for hold start, hold end and over-GUI changes. ConstructWithInjection must run
 * before any input arrives, because it fetches the detectors, points their raycasts at
 * Camera.main, sets the hold threshold and registers the forwarding callbacks. OnDestroy
 * unregisters those callbacks.
 */
using System;
using UnityEngine;
using UniRx;
using Zenject;

public class InputHandler : MonoBehaviour, ICharacterInputHandler
{
    private TapDetector tapDetector;
    private TapHoldDetector tapHoldDetector;
    /// <summary>
    /// Copied to the hold detector once during construction, so later changes to this field do not
    /// reach the detector.
    /// </summary>
    [SerializeField] protected float holdThreshold = 10000;
    [SerializeField] protected int maxTapsAtOnce = 3;

    private readonly Subject<Unit> holdStartSubject = new Subject<Unit>();
    private readonly Subject<bool> holdOverGuiChangeSubject = new Subject<bool>();
    private readonly Subject<Unit> holdEndSubject = new Subject<Unit>();
    private readonly Subject<Unit> tapPerformedSubject = new Subject<Unit>();


    public IObservable<Unit> HoldStartStream => holdStartSubject;

    public IObservable<bool> HoldOverGuiChangeStream => holdOverGuiChangeSubject.AsObservable();

    public IObservable<Unit> HoldEndStream => holdEndSubject;

    public IObservable<Unit> TapStream => tapPerformedSubject.AsObservable();

    public void ConstructWithInjection(ITimeManager timeManager)
    {
        tapDetector = gameObject.GetComponent<TapDetector>();
        tapDetector.CameraForRaycast = Camera.main;
        tapDetector.OnTap.AddListener(OnTap);
        tapHoldDetector = gameObject.GetComponent<TapHoldDetector>();
        tapHoldDetector.ConstructWithInjection(timeManager);
        tapHoldDetector.cameraForRaycast = Camera.main;
        tapHoldDetector.holdThreshold = holdThreshold;
        tapHoldDetector.OnHoldStart.AddListener(OnHoldStart);
        tapHoldDetector.OnHoldOverGuiChanged.AddListener(OnHoldOverGuiChange);
        tapHoldDetector.OnHoldEnd.AddListener(OnHoldEnd);
    }

    private void OnTap()
    {
        // A tap is dropped when more fingers are touching than maxTapsAtOnce; with the default of
        // 3, a fourth simultaneous touch suppresses it.
        if (Input.touchCount > maxTapsAtOnce)
            return;
        
        tapPerformedSubject.OnNext(Unit.Default);
    }

    private void OnHoldStart()
    {
        holdStartSubject.OnNext(Unit.Default);
    }

    private void OnHoldOverGuiChange(bool isOverGui)
    {
        holdOverGuiChangeSubject.OnNext(isOverGui);
    }

    private void OnHoldEnd()
    {
        holdEndSubject.OnNext(Unit.Default);
    }

    private void OnDestroy()
    {
        tapDetector.OnTap.RemoveListener(OnTap);
        tapHoldDetector.OnHoldStart.RemoveListener(OnHoldStart);
        tapHoldDetector.OnHoldEnd.RemoveListener(OnHoldEnd);
    }
}
