/*
 * Tracks live tutorial progress by keeping its state in a private TutorialProgressDataSource and
 * announcing milestones on three replay streams. Each milestone method first sets its flag in the
 * data source, then emits one Unit and completes its stream, so subscribers that arrive later
 * still receive the signal. Step changes and completion also report analytics events stamped with
 * in-game time from the injected time manager, so ConstructWithInjection must run before
 * OnStepBegin or CompleteTutorial.
 */
using Zenject;
using UniRx;
using System;

public interface ITutorialProgressManager {
    bool IsTutorialCompleted { get; }

    IObservable<Unit> TutorialCompletedStream { get; }

    IObservable<Unit> TutorialFreeModeStream { get; }

    IObservable<Unit> TutorialAfterMissionStream { get; }
}

public interface ITutorialProgress : ITutorialProgressManager {
    bool IsTutorialInFreeMode { get; }

    bool AreMissionsOver { get; }

    string CurrentStepId { get; }

    void OnStepBegin(TutorialStep step);

    void CompleteTutorial();

    void EnterFreeMode();

    void AfterMissionsOver();

    TutorialProgressDataV1 CreateSaveData();

    void Load(TutorialProgressDataV1 saveData);
}

public class TutorialProgressManager : ITutorialProgress,
                                       ITutorialProgressManager,
                                       ITutorialStateInfo {
    private ITimeManager timeManager;
    
    /// <summary>
    /// A buffer size of 1 replays the single milestone signal to subscribers that arrive late,
    /// including after completion.
    /// </summary>
    private ReplaySubject<Unit> tutorialCompletedSubject = new ReplaySubject<Unit>(1);
    
    private ReplaySubject<Unit> tutorialFreeModeSubject = new ReplaySubject<Unit>(1);

    private ReplaySubject<Unit> tutorialAfterMissionSubject = new ReplaySubject<Unit>(1);

    public TutorialProgressManager() {
        TutorialProgressDataSource = new TutorialProgressDataSource();
    }

    public IObservable<Unit> TutorialCompletedStream {
        get { return tutorialCompletedSubject; }
    }

    public IObservable<Unit> TutorialFreeModeStream {
        get { return tutorialFreeModeSubject; }
    }

    public IObservable<Unit> TutorialAfterMissionStream {
        get { return tutorialAfterMissionSubject; }
    }

    /// <summary>
    /// Private, so outside code changes progress only through this class's methods, which also
    /// raise the matching streams.
    /// </summary>
    private ITutorialProgressDataSource TutorialProgressDataSource { get; set; }

    public bool IsTutorialCompleted {
        get { return TutorialProgressDataSource.IsTutorialCompleted; }
    }

    public bool IsTutorialInFreeMode {
        get { return TutorialProgressDataSource.IsTutorialFreeMode; }
    }

    public bool AreMissionsOver {
        get { return TutorialProgressDataSource.AreTutorialMissionsOver; }
    }

    public string CurrentStepId {
        get { return TutorialProgressDataSource.CurrentStepIdentifier; }
    }

    /// <summary>
    /// The time manager stays null until Zenject calls this method, and the analytics calls below
    /// dereference it.
    /// </summary>
    [Inject]
    public void ConstructWithInjection(ITimeManager timeManager) {
        this.timeManager = timeManager;
    }

    public void AfterMissionsOver() {
        TutorialProgressDataSource.EnterMissionsOver();

        tutorialAfterMissionSubject.OnNext(Unit.Default);
        // Completing right after the single OnNext makes the milestone final, so the stream ends
        // instead of staying open.
        tutorialAfterMissionSubject.OnCompleted();
    }

    public void EnterFreeMode() {
        TutorialProgressDataSource.EnterFreeMode();

        tutorialFreeModeSubject.OnNext(Unit.Default);
        tutorialFreeModeSubject.OnCompleted();
    }

    public void CompleteTutorial() {
        TutorialProgressDataSource.CompleteTutorial();

        tutorialCompletedSubject.OnNext(Unit.Default);
        tutorialCompletedSubject.OnCompleted();

        var analyticsEvent = new TutorialEndAnalyticsEvent(timeManager.TimeSpentInGame);
        AnalyticsEventReportingSystem.ReportAnalyticsEvent(analyticsEvent);
    }

    /// <summary>
    /// Ends the previous step only when one is recorded and differs from the new one. With current
    /// "A" and step "B", it reports A ended, records B, then reports B started. Repeating "B", or
    /// starting from null or empty, skips the end event, but the start event is always reported.
    /// </summary>
    public void OnStepBegin(TutorialStep step) {
        if (!string.IsNullOrEmpty(TutorialProgressDataSource.CurrentStepIdentifier) &&
            TutorialProgressDataSource.CurrentStepIdentifier != step.Identifier) {
            var stepEndAnalyticsEvent = new TutorialStepEndAnalyticsEvent(
                TutorialProgressDataSource.CurrentStepIdentifier, timeManager.TimeSpentInGame);
            AnalyticsEventReportingSystem.ReportAnalyticsEvent(stepEndAnalyticsEvent);
        }

        TutorialProgressDataSource.OnNextStep(step.Identifier);

        var stepStartAnalyticsEvent = new TutorialStepStartAnalyticsEvent(step.Identifier,
            timeManager.TimeSpentInGame);
        AnalyticsEventReportingSystem.ReportAnalyticsEvent(stepStartAnalyticsEvent);
    }

    public TutorialProgressDataV1 CreateSaveData() {
        return TutorialProgressDataSource.Save();
    }

    /// <summary>
    /// Restores the flags without emitting on the streams, so a loaded completed state shows
    /// through IsTutorialCompleted but not through TutorialCompletedStream.
    /// </summary>
    public void Load(TutorialProgressDataV1 saveData) {
        if (saveData == null) {
            saveData = LoadDefaultTutorialData();
        }

        TutorialProgressDataSource.Load(saveData);
    }

    /// <summary>
    /// Every flag is false and there is no current step; the two flags not set here keep bool's
    /// default of false.
    /// </summary>
    private TutorialProgressDataV1 LoadDefaultTutorialData() {
        return new TutorialProgressDataV1 {
            IsTutorialCompleted = false, CurrentStepId = null
        };
    }
}
