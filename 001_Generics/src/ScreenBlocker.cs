/*
 * Counts nested blocking requests and turns on raycasts for an invisible graphic while at least
 * one request is open. It also re-emits every tap seen on that graphic. Awake wires a tap view
 * model into the attached action view. SetUiBlocking is deferred, so the counter changes only when
 * its observable is subscribed.
 */
using UniRx;
using UnityEngine;
using System;

public class ScreenBlocker : MonoBehaviour, IScreenBlocker
{
    private int blockedCounter;

    [SerializeField]
    private float dragThreshold;

    [SerializeField]
    private float timeThreshold;

    private NonDrawingGraphic graphic;

    private Subject<Unit> inputOnScreenBlockerSubject = new Subject<Unit>();
    public IObservable<Unit> InputOnScreenBlockerStream => inputOnScreenBlockerSubject;
    private ReactiveActionView actionView;

    public IObservable<Unit> SetUiBlocking(bool uiBlocking)
    {
        return Observable.Create<Unit>(observer =>
        {
            // Each subscription moves the counter once. For example, true, true, false leaves 1,
            // so raycasts stay on.
            blockedCounter = uiBlocking ? blockedCounter + 1 : blockedCounter - 1;
            graphic.raycastTarget = blockedCounter > 0;
            observer.OnNext(Unit.Default);
            observer.OnCompleted();
            return Disposable.Empty;
        });
    }

    private void Awake()
    {
        graphic = GetComponent<NonDrawingGraphic>();
        actionView = GetComponent<ReactiveActionView>();

        var viewModel = new ReactiveTapViewModel(timeThreshold, dragThreshold);
        viewModel.ElelementTapStream.Subscribe(_ => { inputOnScreenBlockerSubject.OnNext(Unit.Default); });
        actionView.SetViewModel(viewModel);
    }
}
