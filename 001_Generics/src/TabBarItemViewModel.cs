/*
 * Tracks one tab bar item by id, pushes enable and disable requests to its view through
 * SetActiveStream, and republishes taps on its button as the item id on ButtonTapStream.
 */
using System;
using JetBrains.Annotations;
using UniRx;

public class TabBarItemViewModel
{
    private readonly TabBarItemModel model;

    private GUIController guiController;

    private ReactiveButtonViewModel tabBarButtonViewModel;

    /// <summary>
    /// Starts empty so the finalizer can dispose it even if no tap subscription was ever made.
    /// </summary>
    IDisposable buttonTapDisposable = Disposable.Empty;

    private readonly Subject<bool> setActiveSubject = new Subject<bool>();
    private readonly Subject<int> buttonTapSubject = new Subject<int>();

    public TabBarItemViewModel(int itemId, [NotNull] GUIController guiController)
    {
        this.guiController = guiController;
        model = new TabBarItemModel(itemId);
    }

    public IObservable<bool> SetActiveStream => setActiveSubject.AsObservable();
    
    public IObservable<int> ButtonTapStream => buttonTapSubject.AsObservable();

    private int TabBarItemId => model.ItemId;

    public ReactiveButtonViewModel CreateViewModelForTabBarButton()
    {
        // Each call replaces the stored button view model and starts a new wait for this item's
        // card to finish building.
        tabBarButtonViewModel = new ReactiveButtonViewModel();
        SubscribeTabBarButtonForTaps();

        return tabBarButtonViewModel;
    }

    public void DisableTabBarItem()
    {
        setActiveSubject.OnNext(false);
    }

    public void EnableTabBarItem()
    {
        setActiveSubject.OnNext(true);
    }

    private void SubscribeTabBarButtonForTaps()
    {
        // Taps are forwarded only after the menu reports this item's card built; First ends the
        // wait after the first matching id, so taps before then are not forwarded.
        guiController.MenuView.CardBuildingFinishStream
            .Where(id => model.ItemId == id)
            .First()
            .Subscribe(_ =>
            {
                buttonTapDisposable = tabBarButtonViewModel.ButtonTapStream.Subscribe(__ =>
                {
                    buttonTapSubject.OnNext(TabBarItemId);
                });
            });
    }

    ~TabBarItemViewModel()
    {
        buttonTapDisposable.Dispose();
    }
}
