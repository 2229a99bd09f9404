/*
 * Tracks one option's on/off state, starting from the value stored in settings under the option
 * asset's name. Each tap on the button it creates writes the flipped value to settings and then
 * emits that value.
 */
using UniRx;
using I2.Loc;
using System;

public class SettingsOptionViewModel
{
    BehaviorSubject<bool> activeSubject = null;
    IChefRoyaleSettings settings = null;

    /// <summary>
    /// This is a behavior subject, so each new subscriber gets the current value immediately.
    /// </summary>
    public IObservable<bool> ActiveStream => activeSubject;

    public SettingsOption Option { get; private set; }

    public SettingsOptionViewModel(SettingsOption option, IChefRoyaleSettings settings)
    {
        Option = option;
        activeSubject = new BehaviorSubject<bool>(settings.GetOptionValue(option.name));
        this.settings = settings;
    }

    public ReactiveButtonViewModel CreateToggleButtonViewModel()
    {
        var reactiveButtonViewModel = new ReactiveButtonViewModel();
        reactiveButtonViewModel.ButtonTapStream.Subscribe(_=> ChangeOptionValue());
        return reactiveButtonViewModel;
    }

    private void ChangeOptionValue()
    {
        settings.ChangeOptionValue(Option.name, !activeSubject.Value);
        activeSubject.OnNext(!activeSubject.Value);
    }
}
