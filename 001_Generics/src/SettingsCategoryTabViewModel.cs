/*
 * Holds a tab's name and disabled flag, and turns taps on its button into activation requests. The
 * owner pushes the resulting active state back through ActiveObserver, and views read it from
 * ActiveStream.
 */
using UnityEngine;
using UniRx;
using System;


public class SettingsCategoryTabViewModel:MonoBehaviour
{
    private bool disabled = false;
    Subject<Unit> activationIntentSubject = new Subject<Unit>();
    Subject<bool> activeSubject = new Subject<bool>();

    public string TabName { get; private set; }
    /// <summary>
    /// Taps on a disabled tab are dropped here, so subscribers to this stream never see them.
    /// </summary>
    public IObservable<Unit> ActivationIntentStream => activationIntentSubject.Where(x=>!disabled).AsObservable();
    public IObservable<bool> ActiveStream => activeSubject.AsObservable();
    public IObserver<bool> ActiveObserver => activeSubject;

    public SettingsCategoryTabViewModel(string tabName, bool disabled)
    {
        TabName = tabName;
        this.disabled = disabled;
    }

    public ReactiveButtonViewModel CreateTabButtonViewModel()
    {
        var reactiveButtonViewModel =new ReactiveButtonViewModel();
        reactiveButtonViewModel.ButtonTapStream.Subscribe(_=> activationIntentSubject.OnNext(Unit.Default));
        return reactiveButtonViewModel;
    }
}
