/*
 * Settings card that builds its view model from the injected services and then wires every child:
 * the restore purchases and reset country buttons, the account connect view, one option view per
 * configured settings option and one button per social service. The reset country control shows
 * its active or inactive object as the view model's activity stream dictates. CardName comes from
 * the view model, so it can be used only after Initialize.
 */
using UnityEngine;
using UniRx;
using Zenject;

public class SettingsSettingsCardView : MonoBehaviour, ISettingsCard
{
    [Header("References")]
    [SerializeField]
    private ReactiveButtonView restorePurchasesButtonView=null;
    [SerializeField]
    private ReactiveButtonView resetCountryButtonView=null;
    [SerializeField]
    private SettingsSettingsConnectView connectView=null;
    [SerializeField]
    private GameObject resetCountryActiveGamobject=null;
    [SerializeField]
    private GameObject resetCountryInactiveGamobject=null;
    [SerializeField]
    private Transform optionsContainer=null;
    [SerializeField]
    private Transform socialServiceButtonsContainer = null;

    [Header("Prefabs")]
    [SerializeField]
    private GameObject optionPrefab = null;
    [SerializeField]
    private GameObject socialServiceButton = null;

    private SettingsSettingsCardViewModel viewModel = null;
    private IPlatformSourcing platformSourcing = null;
    private IPopupsManager popupsManager = null;
    private IInAppPurchaser inAppPurchaser = null;
    private ISocialServicesProvider socialServiceProvider = null;
    private IChefRoyaleSettings settings = null;
    private ITutorialProgress tutorialProgress = null;
    private IProgressReset progressReset = null;
    private IFirebaseImpl firebase = null;
    private ICloudSaveSynchronization cloudSaveSynchronization = null;
    private UserSecurity userSecurity = null;
    private IGameSaving gameSaving = null;

    public string CardName => viewModel.CardName;

    /// <summary>
    /// The container calls this on instantiation. It must run before Initialize, because the view
    /// model is built from all of these services.
    /// </summary>
    [Inject]
    public void ConstructWithInjection(IPlatformSourcing platformSourcing, IPopupsManager popupsManager,
        IInAppPurchaser inAppPurchaser, ISocialServicesProvider socialServiceProvider, IChefRoyaleSettings settings,
        ITutorialProgress tutorialProgress, IProgressReset progressReset, IFirebaseImpl firebase, ICloudSaveSynchronization cloudSaveSynchronization,
        UserSecurity userSecurity, IGameSaving gameSaving)
    {
        this.platformSourcing = platformSourcing;
        this.popupsManager = popupsManager;
        this.inAppPurchaser = inAppPurchaser;
        this.socialServiceProvider = socialServiceProvider;
        this.settings = settings;
        this.tutorialProgress = tutorialProgress;
        this.progressReset = progressReset;
        this.firebase = firebase;
        this.cloudSaveSynchronization = cloudSaveSynchronization;
        this.userSecurity = userSecurity;
        this.gameSaving = gameSaving;
    }

    /// <summary>
    /// The popup calls this after spawning the card. The view model is created first because each
    /// child is set up from its factory methods.
    /// </summary>
    public void Initialize()
    {
        viewModel = new SettingsSettingsCardViewModel(platformSourcing,popupsManager,inAppPurchaser,
            socialServiceProvider,settings,tutorialProgress,progressReset,firebase,cloudSaveSynchronization,userSecurity,gameSaving);
        restorePurchasesButtonView.SetViewModel(viewModel.CreateRestorePurchasesButtonViewModel());
        resetCountryButtonView.SetViewModel(viewModel.CreateResetCountryButtonViewModel());
        connectView.SetViewModel(viewModel.CreateConnectViewModel());
        // The activity stream is a behavior subject that starts at false, so the inactive object
        // shows until tutorial free mode is first reached.
        viewModel.ResetCountryButtonActivityStream.Subscribe(ChangeResetCountryActivity);
        CreateOptions();
        CreateSocialServiceButtons();
    }

    private void CreateOptions()
    {
        // Option views are created in settings order, so index i maps to the i-th settings option.
        // No views are made when the list is empty.
        for (int i = 0; i < viewModel.SettingsOptionsCount; i++)
        {
            var optionGO = Instantiate(optionPrefab, optionsContainer);
            optionGO.GetComponent<SettingsOptionView>().SetOptionViewModel(viewModel.CreateOptionViewModel(i));
        }
    }

    private void CreateSocialServiceButtons()
    {
        // One button is made per social service, in provider order; each takes its sprites from
        // the service at the same index.
        for (int i = 0; i < viewModel.SocialServices.Length; i++)
        {
            var socialServiceButtonGO = Instantiate(socialServiceButton, socialServiceButtonsContainer);
            socialServiceButtonGO.GetComponent<SettingsSocialServiceButtonView>().SetViewModel(viewModel.CreateSocialServiceButtonViewModel(i));
        }
    }

    /// <summary>
    /// The two objects are kept mutually exclusive, so exactly one of them is active.
    /// </summary>
    private void ChangeResetCountryActivity(bool isActive)
    {
        resetCountryActiveGamobject.SetActive(isActive);
        resetCountryInactiveGamobject.SetActive(!isActive);
    }
}
