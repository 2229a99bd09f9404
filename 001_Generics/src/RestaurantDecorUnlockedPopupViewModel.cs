/*
 * Opens a decor-unlocked popup for each decoration the data source reports as unlocked, but only
 * while the restoration count is zero. It keeps the latest shown decoration so that accepting the
 * popup can focus it.
 */
using UniRx;
using UnityEngine;

public class RestaurantDecorUnlockedPopupViewModel : TwoOptionsPopupViewModel
{
    private readonly RestorationManager restorationManager;
    private RestaurantDecorData cheferyDecorationData;

    public RestaurantDecorUnlockedPopupViewModel(RestorationManager restorationManager, 
        IRestaurantDecorDataDelayer cheferyDecorationsDataSource, IAudioManager audioManager) : base(audioManager)
    {
        this.restorationManager = restorationManager;

        // Subscribed in the constructor and never disposed here. The handler is the private
        // overload that takes the decoration data.
        cheferyDecorationsDataSource.DecorationUnlockedStream.Subscribe(OpenPopup);
    }

    public Sprite DecorIcon { get; private set; }
    public string DecorName { get; private set; }

    private void OpenPopup(RestaurantDecorData decorationData)
    {
        // With one or more restorations the event is ignored, and the stored decoration, icon and
        // name stay as they were.
        if (restorationManager.RestorationsTotalCount > 0) return;

        cheferyDecorationData = decorationData;
        DecorIcon = cheferyDecorationData.Icon;
        DecorName = cheferyDecorationData.Name;

        // Calls the parameterless base OpenPopup; the view then reads the DecorIcon and DecorName
        // set just above.
        OpenPopup();
    }
    
    protected override void OnAccept()
    {
        base.OnAccept();

        // Focuses the decoration from the most recent event that opened the popup.
        cheferyDecorationData.Focus();
    }
}
