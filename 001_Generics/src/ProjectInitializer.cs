/*
 * Starts audio, error reporting, analytics and Firebase as soon as the container constructs it,
 * and signals when Firebase is ready through a stream.
 */
using UniRx;
using UnityEngine;
using System;

public class ProjectInitializer
{
    /// <summary>
    /// A buffer of one replays the ready signal, or the error, to subscribers that arrive after
    /// startup has finished.
    /// </summary>
    ReplaySubject<Unit> initializeSubject = new ReplaySubject<Unit>(1);

    /// <summary>
    /// AsObservable hides the subject, so callers can only observe and cannot push values into it.
    /// </summary>
    public IObservable<Unit> InitializeStream => initializeSubject.AsObservable();

    [Zenject.Inject]
    public ProjectInitializer(IAudioManager audioManager, AudioSettingsMediator audioSettingsMediator, FirebaseImpl firebase)
    {
        Initialize(audioManager, audioSettingsMediator, firebase);
    }

    private void Initialize(IAudioManager audioManager, AudioSettingsMediator audioSettingsMediator,
        FirebaseImpl firebase)
    {
        audioManager.Initialize();
        audioSettingsMediator.Initialize();
        ErrorReporting.Initialize();
        AnalyticsEventReportingSystem.Initialize();
        
        // Readiness is sent only on completion. On error a log line is written and the stream
        // forwards the error to waiting subscribers.
        Observable
            .Zip(new[]
            {
                firebase.Initialize(),
            }).ObserveOnMainThread().Subscribe(Unit =>
            {
                
            }, Error => { Debug.Log("Project failed to initialize."); initializeSubject.OnError(Error); }, () =>{initializeSubject.OnNext(Unit.Default);});
    }
}
