/// <summary>
/// Shows the restaurant view by closing all active popups, passing its own OpenPopup to run when
/// they are closed. Declining reopens the previously active popups, skipping the given number
/// counted from the top. That number is stored until the next ShowRestaurantView call.
/// </summary>
public class RestaurantViewPopupViewModel : TwoOptionsPopupViewModel
{
    private PopupsManager popupsManager;
    private int numberOfPopupsFromTheTopToNotReopen;

    public RestaurantViewPopupViewModel(PopupsManager popupsManager, IAudioManager audioManager) : base(audioManager)
    {
        this.popupsManager = popupsManager;
    }
    
    public void ShowRestaurantView(int numberOfPopupsFromTheTopToNotReopen = 0)
    {
        this.numberOfPopupsFromTheTopToNotReopen = numberOfPopupsFromTheTopToNotReopen;
        popupsManager.CloseAllActivePopups(OpenPopup);
    }

    protected override void OnDecline()
    {
        base.OnDecline();
        
        popupsManager.OpenPreviouslyActivePopups(numberOfPopupsFromTheTopToNotReopen);
    }
}
