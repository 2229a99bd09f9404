using System;
using UniRx;
using UnityEngine;

/// <summary>
/// Checks for a touch or a click on every update and reports it as an interaction.
/// </summary>
public class MobileInteractionDetector : IInteractionDetector
{
    private readonly Subject<Unit> interactionSubject = new Subject<Unit>();

    public MobileInteractionDetector(IUpdateBroadcaster updateBroadcaster)
    {
        updateBroadcaster.UpdateStream.Where(_ => Input.touchCount > 0 || Input.GetMouseButtonDown(0))
            .Subscribe(_ => interactionSubject.OnNext(Unit.Default));
    }

    public IObservable<Unit> InteractionDetectionStream => interactionSubject.AsObservable();
}
