/*
 * Passes the active tab index from the tab strip on to the popup view. Each time the popup becomes
 * active, it resets the selection to the first tab.
 */
using UniRx;
using System.Linq;
using System;

public class SettingsPopupViewModel : BasePopupWithDisablingLayerViewModel
{
    Subject<int> cardActivationSubject = new Subject<int>();
    public IObservable<int> CardActivationStream => cardActivationSubject.AsObservable();

    public SettingsPopupViewModel(IAudioManager audioManager) : base(audioManager)
    {

    }

    public SettingsTabsViewModel CreateSettingsTabViewModel(string[] tabNames)
    {
        var viewModel = new SettingsTabsViewModel(tabNames);
        viewModel.ActiveCardIndex.Subscribe(cardActivationSubject.OnNext);
        PopupActiveStream.Where(x => x).Subscribe(_ => viewModel.ActiveCardIndex.Value = 0);
        return viewModel;
    }
}
