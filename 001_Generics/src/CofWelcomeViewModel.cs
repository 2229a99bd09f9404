/*
 * Welcome-screen view model exposing localized texts and two streams. A tap on the button from
 * CreateButtonViewModel first publishes false on ActiveStream, then emits one dismiss event.
 * ActiveStream is backed by a BehaviorSubject that starts at true, so a late subscriber gets the
 * current visibility at once.
 */
using UnityEngine;
using UniRx;
using System;

public class CofWelcomeViewModel
{
    readonly BehaviorSubject<bool> activeSubject = new BehaviorSubject<bool>(true);
    readonly Subject<Unit> dismissSubject = new Subject<Unit>();

    public CofWelcomeViewModel()
    {
    }

    public IObservable<bool> ActiveStream
    {
        get { return activeSubject.AsObservable(); }
    }

    public IObservable<Unit> DismissStream
    {
        get { return dismissSubject.AsObservable(); }
    }

    public static string Title
    {
        get { return I2.Loc.ScriptLocalization.COF_WELCOME.TITLE; }
    }

    public static string ButtonText
    {
        get { return I2.Loc.ScriptLocalization.COF_WELCOME.BUTTON; }
    }

    public ReactiveButtonViewModel CreateButtonViewModel()
    {
        var viewModel = new ReactiveButtonViewModel();
        viewModel.ButtonTapStream.Subscribe(_ => ButtonPressed());
        return viewModel;
    }

    public string Description(int index)
    {
        // The index is appended directly, so 2 yields the key "COF/WELCOME/DESCRIPTION2".
        string keyName = "COF/WELCOME/DESCRIPTION" + index;
        return I2.Loc.LocalizationManager.GetTranslation(keyName);
    }

    void SetEnabled(bool enabled)
    {
        activeSubject.OnNext(enabled);
    }

    void ButtonPressed()
    {
        SetEnabled(false);
        dismissSubject.OnNext(Unit.Default);
    }
}
