/*
 * Holds the system popup views set in the inspector. On injection, it creates a view model for
 * each account-connection popup and binds it to its view. It exposes those view models so other
 * code, such as GameRoot, can open the popups.
 */
using UnityEngine;
using Zenject;

public class GameSystemPopups : MonoBehaviour
{
    #region Variables
    
    [Header("System Popups")]
    [SerializeField] private AccountConnectionInfoPopupViewWrapper AccountConnectionInfoPopup = null;
    [SerializeField] private AccountConnectionTwoOptionsPopupViewWrapper AccountConnectionTwoOptionsPopup = null;
    public ServerConnectionErrorPopup ServerConnectionErrorPopup;

    public AccountConnectionInfoPopupViewModel AccountConnectionInfoPopupViewModel { get; private set; }
    public AccountConnectionTwoOptionsPopupViewModel AccountConnectionTwoOptionsPopupViewModel { get; private set; }

    #endregion

    #region Dependency Injection

    /// <summary>
    /// Zenject calls this injection method with the audio manager; the view model properties stay
    /// null until it has run.
    /// </summary>
    [Inject]
    public void ConstructWithInjection(IAudioManager audioManager)
    {
        AccountConnectionInfoPopupViewModel = new AccountConnectionInfoPopupViewModel(audioManager);
        AccountConnectionInfoPopup.SetViewModel(AccountConnectionInfoPopupViewModel);

        AccountConnectionTwoOptionsPopupViewModel = new AccountConnectionTwoOptionsPopupViewModel(audioManager);
        AccountConnectionTwoOptionsPopup.SetViewModel(AccountConnectionTwoOptionsPopupViewModel);
    }

    #endregion
}
