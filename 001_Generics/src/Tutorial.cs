using System;
using System.Collections.Generic;
using System.Linq;
using UniRx;
using UnityEngine;
using Zenject;

/// <summary>
/// Walks the tutorial from the saved step: the initial steps, then (missions over) the after-missions
/// steps, then (free mode) the free-mode steps, and completes it. Each step runs its requirements in
/// order, shows its extras by priority, awaits its conditions in order and hides its extras.
/// </summary>
public class Tutorial : ITutorial
{
    private readonly ITutorialDataSource dataSource;
    private readonly ITutorialProgress tutorialProgress;
    private readonly ITimeManager timeManager;

    private readonly TutorialStepRequirementProcessor requirementProcessor = new TutorialStepRequirementProcessor();
    private readonly TutorialStepExtraProcessor extraProcessor = new TutorialStepExtraProcessor();
    private readonly TutorialStepConditionProcessor conditionProcessor = new TutorialStepConditionProcessor();

    /// <summary>
    /// Starts as Empty so StartTutorial can always dispose it, even the first time.
    /// </summary>
    private IDisposable tutorialSubscription = Disposable.Empty;

    [Inject]
    public Tutorial(ITutorialDataSource dataSource, ITutorialProgress tutorialProgress, ITimeManager timeManager)
    {
        this.dataSource = dataSource;
        this.tutorialProgress = tutorialProgress;
        this.timeManager = timeManager;
    }

    public void StartTutorial()
    {
        // Read once: OnStepBegin changes it while the steps run.
        string currentStep = tutorialProgress.CurrentStepId;
        if (string.IsNullOrEmpty(currentStep))
        {
            AnalyticsEventReportingSystem.ReportAnalyticsEvent(new TutorialStartAnalyticsEvent(timeManager.TimeSpentInGame));
        }

        // Calling StartTutorial again cancels the running sequence before starting a new one.
        tutorialSubscription.Dispose();
        // Each phase is deferred, so its steps are read and its progress call is made only after
        // the previous phase completes.
        tutorialSubscription = Defer(() => ProcessSteps(dataSource.InitialSteps(currentStep)))
            .Concat(Defer(() =>
            {
                tutorialProgress.AfterMissionsOver();
                return ProcessSteps(dataSource.AfterMissionsCompletedSteps(currentStep));
            }))
            .Concat(Defer(() =>
            {
                tutorialProgress.EnterFreeMode();
                return ProcessSteps(dataSource.FreeModeSteps(currentStep));
            }))
            .Subscribe(_ => { }, Debug.LogException, tutorialProgress.CompleteTutorial);
    }

    private IObservable<Unit> ProcessSteps(IEnumerable<TutorialStep> steps)
    {
        // Each step, including its OnStepBegin, starts only when the previous step completes. An
        // empty list completes at once.
        return steps.Select(step => Defer(() => ProcessStep(step))).Concat();
    }

    private IObservable<Unit> ProcessStep(TutorialStep step)
    {
        tutorialProgress.OnStepBegin(step);

        // Extras are hidden only after every condition completes. Show and hide order by separate
        // priorities.
        return requirementProcessor.Process(step.Requirements, requirement => requirement.Creator.Create(requirement))
            .Concat(Defer(() => extraProcessor.Process(
                step.Extras.Select(extra => Tuple.Create(extra.ShowPriority, extra)),
                extra => extra.Creator.CreateShow(extra).Handler)))
            .Concat(Defer(() => conditionProcessor.Process(step.Conditions, condition => condition.Creator.Create(condition))))
            .Concat(Defer(() => extraProcessor.Process(
                step.Extras.Select(extra => Tuple.Create(extra.HidePriority, extra)),
                extra => extra.Creator.CreateHide(extra).Handler)));
    }

    private static IObservable<Unit> Defer(Func<IObservable<Unit>> factory)
    {
        // The factory runs on each subscription, not when the chain is built.
        return Observable.Create<Unit>(observer => factory().Subscribe(observer));
    }
}
