/*
 * Runs a phone event as an ordered list of tasks that subclasses queue and wire to triggers.
 * InitializeEvent picks a reward, opens a registered phone call popup, runs the first task and
 * returns a completion stream. Each successful report moves on to the next task. A failure, or the
 * end of the list, sends the result and completes the stream, which also deregisters the popup.
 */
using System;
using System.Collections.Generic;
using UnityEngine.Events;
using UniRx;

public abstract class PhoneEvent
{
    protected DisposeBag triggersDisposeBag = new DisposeBag();
    protected Subject<bool> eventCompletion;
    protected List<UnityAction> eventSequence;
    protected IPopupsManager popupsManager;
    protected IModifiersBuilder modifiersBuilder;
    protected IAudioManager audioManager;
    protected Country currentCountry;
    protected PhoneCallPopupViewModel phoneCallPopupViewModel;

    protected PhoneBook phoneBook;
    
    private int currentTaskIndex;

    protected PhoneEvent(float chance, Country currentCountry,
        IPopupsManager popupsManager,
        IModifiersBuilder modifiersBuilder,
        IAudioManager audioManager)
    {
        Chance = chance;
        this.currentCountry = currentCountry;
        this.popupsManager = popupsManager;
        this.modifiersBuilder = modifiersBuilder;
        this.audioManager = audioManager;
    }

    public abstract PhoneEventType PhoneEventType { get; }
    
    public PhoneEventInfo EventInfo { get; set; }
    
    public float Chance { get; private set; }
    
    public Modifier Reward { get; protected set; }
    
    public IObservable<bool> InitializeEvent()
    {
        // A new subject per run, created before the popup setup subscribes to it. It does not
        // replay, so callers see only results sent after they subscribe.
        eventCompletion = new Subject<bool>();
        // Reward must be set before the popup is built, because the popup shows its
        // NameWithValues.
        SetupReward();
        SetupPhoneCallPopup();
        currentTaskIndex = 0;
        CreateEventSequence();
        InvokeTaskInSequence();
        return eventCompletion.AsObservable();
    }

    private void SetupPhoneCallPopup()
    {
        phoneCallPopupViewModel = new PhoneCallPopupViewModel(EventInfo, phoneBook.GetRandomPhoneCall(),  Reward.NameWithValues, currentCountry, audioManager);
        popupsManager.RegisterPopup(phoneCallPopupViewModel);
        popupsManager.PhoneCallPopupView.SetViewModel(phoneCallPopupViewModel);
        eventCompletion.Subscribe( _ =>
        {
            popupsManager.DeregisterPopup(phoneCallPopupViewModel);
        });
    }
    
    protected virtual void SetupReward()
    {
        Reward = modifiersBuilder.GetRandomModifierForEvent(new PhoneRewardsBuilderStrategyData (InGameEvent.Phone, false));
    }
    
    protected abstract void QueueSequence();

    private void CreateEventSequence()
    {
        QueueSequence();
        AddSequenceTasksTriggers();
    }

    protected abstract void AddSequenceTasksTriggers();
    
    private void InvokeTaskInSequence()
    {
        // QueueSequence must put at least one task in eventSequence, or index 0 throws here.
        eventSequence[currentTaskIndex].Invoke();
    }

    protected void ReportTaskResult(bool succeed)
    {
        if (!succeed)
        {
            EndSequence(false);
            return;
        }
        GoToNextTask();
    }
    
    private void GoToNextTask()
    {
        // With three tasks, successes move the index from 0 to 1 to 2 to 3, and 3 ends the
        // sequence as a success.
        currentTaskIndex++;
        if (currentTaskIndex >= eventSequence.Count)
        {
            EndSequence(true);
            return;
        }
        InvokeTaskInSequence();
    }

    private void EndSequence(bool succeed)
    {
        // Triggers are dropped before signalling, so no further task reports arrive after the
        // result.
        triggersDisposeBag.ClearDisposables();
        eventCompletion.OnNext(succeed);
        eventCompletion.OnCompleted();
    }
}
