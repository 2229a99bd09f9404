using System;
using UniRx;

/// <summary>
/// A count badge: its text, whether it shows the alternative (maxed) icon and whether it is shown.
/// Owners push changes through the observers; the streams replay the current values.
/// </summary>
public class CountIndicatorViewModel
{
    private readonly BehaviorSubject<string> textSubject;
    private readonly BehaviorSubject<bool> iconSubject;
    private readonly BehaviorSubject<bool> activationSubject;

    public CountIndicatorViewModel(string text, bool isAlternativeIcon, ResponsiveUiRules rules, bool isActive)
    {
        textSubject = new BehaviorSubject<string>(text);
        iconSubject = new BehaviorSubject<bool>(isAlternativeIcon);
        activationSubject = new BehaviorSubject<bool>(isActive);
        Rules = rules;
    }

    public ResponsiveUiRules Rules { get; private set; }

    public IObserver<string> TextChangeObserver { get { return textSubject; } }
    public IObserver<bool> IconChangeObserver { get { return iconSubject; } }
    public IObserver<bool> ActivationObserver { get { return activationSubject; } }

    public IObservable<string> TextStream { get { return textSubject.AsObservable(); } }
    public IObservable<bool> IconStream { get { return iconSubject.AsObservable(); } }
    public IObservable<bool> ActivationStream { get { return activationSubject.AsObservable(); } }
}
