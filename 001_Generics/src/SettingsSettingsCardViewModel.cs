/*
 * Backs the settings card. It stores the services it needs, creates child view models bound to
 * them, and exposes the settings option and social service counts that the view loops over. The
 * reset country button stays inactive until the tutorial's free mode stream first emits, and taps
 * on it reset progress.
 */
using System;
using UniRx;
using I2.Loc;
using System.Linq;

public class SettingsSettingsCardViewModel
{
    private IPlatformSourcing platformSourcing = null;
    private IPopupsManager popupsManager = null;
    private IInAppPurchaser inAppPurchaser = null;
    private ISocialServicesProvider socialServiceProvider=null;
    private IChefRoyaleSettings settings=null;
    private IProgressReset progressReset = null;
    private IFirebaseImpl firebase = null;
    private ICloudSaveSynchronization cloudSaveSynchronization = null;
    private UserSecurity userSecurity = null;
    private IGameSaving gameSaving = null;

    /// <summary>
    /// Starts false, so the reset country control is inactive until it is enabled below. Because
    /// this is a behavior subject, late subscribers still see true once it has been set.
    /// </summary>
    BehaviorSubject<bool> resetCountryButtonActivitySubject = new BehaviorSubject<bool>(false);
    IDisposable resetCountryButtonTapSubscription = Disposable.Empty;

    public IObservable<bool> ResetCountryButtonActivityStream => resetCountryButtonActivitySubject;
    public string CardName { get; private set; }
    public SocialService[] SocialServices => socialServiceProvider.SocialServices;

    public int SettingsOptionsCount => settings.SettingsOptions.Length;

    public SettingsSettingsCardViewModel(IPlatformSourcing platformSourcing, IPopupsManager popupsManager, IInAppPurchaser inAppPurchaser, 
        ISocialServicesProvider socialServiceProvider, IChefRoyaleSettings settings,
        ITutorialProgress tutorialProgress, IProgressReset progressReset, IFirebaseImpl firebase,
        ICloudSaveSynchronization cloudSaveSynchronization, UserSecurity userSecurity, IGameSaving gameSaving)
    {
        this.platformSourcing = platformSourcing;
        this.popupsManager = popupsManager;
        this.inAppPurchaser = inAppPurchaser;
        this.socialServiceProvider = socialServiceProvider;
        this.settings = settings;
        this.progressReset = progressReset;
        this.firebase = firebase;
        this.cloudSaveSynchronization = cloudSaveSynchronization;
        this.userSecurity = userSecurity;
        this.gameSaving = gameSaving;

		CardName = ScriptLocalization.POPUP_SETTINGS.SETTINGS.ToUpper();
        // tutorialProgress is used only here and is not kept. First takes a single emission, so
        // later values never change the button's activity again.
        tutorialProgress.TutorialFreeModeStream.First().Subscribe(_=> resetCountryButtonActivitySubject.OnNext(true));
    }

    public SettingsOptionViewModel CreateOptionViewModel(int settingsOptionIndex)
    {
        // The index must lie within the settings options array, or the array access throws. The
        // same settings object is passed on, so toggles are saved there.
        return new SettingsOptionViewModel(settings.SettingsOptions[settingsOptionIndex],settings);
    }

    public RestorePurchasesButtonViewModel CreateRestorePurchasesButtonViewModel()
    {
        return new RestorePurchasesButtonViewModel(popupsManager,inAppPurchaser,platformSourcing);
    }

    public ReactiveButtonViewModel CreateResetCountryButtonViewModel()
    {
        // Disposing the previous tap subscription means only the most recently created button
        // resets progress. The field starts as an empty disposable, so the first call has nothing
        // to dispose.
        resetCountryButtonTapSubscription.Dispose();
        var reactiveButtonViewModel = new ReactiveButtonViewModel();
        resetCountryButtonTapSubscription=reactiveButtonViewModel.ButtonTapStream.Subscribe(_=> progressReset.ResetProgress());
        return reactiveButtonViewModel;
    }

    public SettingsSettingsConnectViewModel CreateConnectViewModel()
    {
        return new SettingsSettingsConnectViewModel(popupsManager, firebase, cloudSaveSynchronization, userSecurity, gameSaving);
    }

    public SettingsSocialServiceButtonViewModel CreateSocialServiceButtonViewModel(int socialServiceIndex)
    {
        // Reads both sprites from the social service at the given index, which comes from the
        // view's loop over SocialServices.
        return new SettingsSocialServiceButtonViewModel(SocialServices[socialServiceIndex].BackgroundSprite, SocialServices[socialServiceIndex].IconSprite);
    }
}
