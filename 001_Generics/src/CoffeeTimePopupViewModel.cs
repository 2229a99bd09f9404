/*
 * Two-option popup view model. OpenPopup(int, action) stores the multiplier and the accept
 * callback before opening, and accepting runs that callback and then closes every active popup.
 */
using UnityEngine;
using UnityEngine.Events;

public class CoffeeTimePopupViewModel : TwoOptionsPopupViewModel
{
    UnityAction onAcceptAction;
    PopupsManager popupsManager;

    public CoffeeTimePopupViewModel(PopupsManager popupsManager, IAudioManager audioManager) : base(audioManager)
    {
        this.popupsManager = popupsManager;
    }

    public int CutValueMultiplier { get; private set; }

    protected override void OnAccept()
    {
        // Precondition: OpenPopup(int, action) has run, so the callback is set.
        onAcceptAction();
        popupsManager.CloseAllActivePopups(null);
    }

    public void OpenPopup(int cutValueMultiplier, UnityAction onAcceptAction)
    {
        CutValueMultiplier = cutValueMultiplier;
        this.onAcceptAction = onAcceptAction;
        OpenPopup();
    }
}
