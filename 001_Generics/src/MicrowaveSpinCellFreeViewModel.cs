/*
 * Spin cell for the free spin, gated by tutorial progress and a cooldown kept by the microwave
 * manager. Until the tutorial free-mode stream first emits, the label asks the player to complete
 * the tutorial. After that, the cell polls the manager's remaining time at once and then every
 * second: at zero or below it becomes active with a spin label, otherwise it shows a countdown.
 */
using I2.Loc;
using System.Linq;
using System;
using UnityEngine;
using UniRx;

public class MicrowaveSpinCellFreeViewModel : MicrowaveSpinCellViewModel
{
    private IMicrowaveManager microwaveManager;

    /// <summary>
    /// Rich-text size tags make the "next in" line smaller than the time below it.
    /// </summary>
    private const int nextInTextSize = 35;
    private const int timeTextSize = 50;
    private const int cellUpdateIntervalInSeconds = 1;

    private ITutorialProgress tutorialProgress;

    private TimeFormatter timeFormatter;

    public MicrowaveSpinCellFreeViewModel(string spinName, Sprite spinIcon, string spinIconPath, BasePrice spinPrice,
        IMicrowaveManager microwaveManager, ITutorialProgress tutorialProgress) : base(spinName,
        spinIcon, spinIconPath, spinPrice)
    {
        this.microwaveManager = microwaveManager;
        this.tutorialProgress = tutorialProgress;

        timeFormatter = new TimeFormatter();

        SetButtonLabelText(ScriptLocalization.TUTORIAL_NO_SECTION.COMPLETE_TUTORIAL.ToUpper());
        tutorialProgress.TutorialFreeModeStream.First()
            .Subscribe(_ => { Observable.StartWith(Observable.Interval(TimeSpan.FromSeconds(cellUpdateIntervalInSeconds)), 0)
                .Subscribe(time => OnFreeSpinCooldownChange(microwaveManager.TimeLeftToFreeSpin)); });
            
    }

    private void OnFreeSpinCooldownChange(double timeLeft)
    {
        var ready = timeLeft <= 0;
        Active.SetValueAndForceNotify(ready);

        if (ready)
        {
            SetButtonLabelText(ScriptLocalization.MICROWAVE_POPUP.SPIN.ToUpper());
        }
        else
        {
            string time = timeFormatter.FormatWithHoursMinutesSeconds((float) microwaveManager.TimeLeftToFreeSpin);
            SetButtonLabelText(
                $"<size={nextInTextSize}>{ScriptLocalization.MICROWAVE_POPUP.NEXT_IN}\n" +
                $"<size={timeTextSize}>{time}");
        }
    }

    protected override void OnCellButtonTap()
    {
        if (spinLocked)
        {
            return;
        }

        spinSubject.OnNext(Unit.Default);
        // A tap spins at once and restarts the cooldown with the price amount; this requires the
        // spin's price to be an InGamePrice, and any other price type makes the cast throw.
        microwaveManager.InitializeFreeSpinTimer(((InGamePrice) spinPrice).Amount);
    }
}
