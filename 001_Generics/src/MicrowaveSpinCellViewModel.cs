/*
 * Base for the spin cell view models: it holds the spin's name, icon, currency and price, exposes
 * Active and ButtonLabelText as reactive properties, and emits SpinStream when a subclass decides
 * a spin happens. The spin button made here forwards taps to OnCellButtonTap only while Active is
 * true, and the subclasses also ignore taps while spinLocked is set.
 */
using UnityEngine;
using UniRx;
using System;

public abstract class MicrowaveSpinCellViewModel
{
    protected bool spinLocked;
    protected string spinIconPath;
    protected BasePrice spinPrice;

    protected readonly Subject<Unit> spinSubject = new Subject<Unit>();

    public MicrowaveSpinCellViewModel(string spinName, Sprite spinIcon, string spinIconPath,
        BasePrice spinPrice)
    {
        SpinName = spinName;
        SpinIcon = spinIcon;
        SpinCurrency = spinPrice.Currency;
        Active = new ReactiveProperty<bool>(false);
        ButtonLabelText = new ReactiveProperty<string>(string.Empty);
        this.spinIconPath = spinIconPath;
        this.spinPrice = spinPrice;
        // The properties are created before this call because the description callback goes to the
        // virtual SetButtonLabelText, which subclasses override and which writes ButtonLabelText.
        spinPrice.GetDescription(SetButtonLabelText);
    }

    public IObservable<Unit> SpinStream => spinSubject.AsObservable();

    public string SpinName { get; private set; }

    public Sprite SpinIcon { get; private set; }

    public Currency SpinCurrency { get; private set; }

    public ReactiveProperty<bool> Active { get; protected set; }

    public ReactiveProperty<string> ButtonLabelText { get; protected set; }

    protected virtual void SetButtonLabelText(string text)
    {
        ButtonLabelText.Value = text;
    }

    public ReactiveButtonViewModel CreateSpinButtonViewModel()
    {
        var viewModel = new ReactiveButtonViewModel();

        viewModel.ButtonTapStream.Where(_ => Active.Value).Subscribe(_ => { OnCellButtonTap(); });
        return viewModel;
    }

    protected abstract void OnCellButtonTap();

    public void SetSpinLocked(bool locked)
    {
        spinLocked = locked;
    }
}
