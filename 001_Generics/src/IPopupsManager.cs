using System;

public interface IPopupsManager
{
    AchievementBonusPopupViewModel AchievementBonusPopupViewModel { get; }
    CkgPopupViewModel HatsPopupViewModel { get; }
    CkgPopupViewModel KnivesPopupViewModel { get; }
    CkgPopupViewModel GlovesPopupViewModel { get; }
    CkgPopupViewModel PetsPopupViewModel { get; }
    CookbookPopupViewModel CookbookPopupViewModel { get; }
    PhoneCallPopupViewWrapper PhoneCallPopupView { get; }
    PhoneCallRewardPopupViewWrapper PhoneCallRewardPopupView { get; }
    PhoneSnapPopupViewModel SnapPopupViewModel { get; }
    PhoneShareSocialPopupViewModel SharePopupViewModel { get; }
    BaseMissionPopupViewModel BeforeRestorationMissionPopupViewModel { get; }
    AfterRestorationMissionsPopupViewModel AfterRestorationMissionsPopupViewModel { get; }
    MissionCompletedPopupViewModel MissionCompletedPopupViewModel { get; }
    SkipUnlockedPopupViewModel SkipUnlockedPopupViewModel { get; }
    RestoreWithCheferyLevelPopupViewModel RestoreWithCheferyLevelPopupViewModel { get; }
    RestoreWithStarsPopupViewModel RestoreWithStarsPopupViewModel { get; }
    YouHaveRestoredPopupViewModel YouHaveRestoredPopupViewModel { get; }
    YouHaveRestoredWithStarsPopupViewModel YouHaveRestoredWithStarsPopupViewModel { get; }
    PiniataPopupViewModel PiniataPopupViewModel { get; }
    InAppPurchaseFailedPopupViewModel InAppPurchaseFailedPopupViewModel { get; }
    PurchaseInProgressPopupViewModel PurchaseInProgressPopupViewModel { get; }
    TravelPopupViewModel TravelPopupViewModel { get; }
    TravelLockedPopupViewModel TravelLockedPopupViewModel { get; }
    TravelUnlockedPopupViewModel TravelUnlockedPopupViewModel { get; }
    RestaurantDecorUnlockedPopupViewModel RestaurantDecorUnlockedPopupViewModel { get; }
    RestorationItemDrawingPopupViewModel RestorationItemDrawingPopupViewModel { get; }
    AccountOptionsPopupViewModel AccountOptionsPopupViewModel { get; }
    RestaurantViewPopupViewModel RestaurantViewPopupViewModel { get; }
    YouNeedCoinsPopupViewModel YouNeedCoinsPopupViewModel { get; }
    NotEnoughStarsPopupViewModel NotEnoughStarsPopupViewModel { get; }
    BuyStarsDoublerPopupViewModel BuyStarsDoublerPopupViewModel { get; }
    CoffeeTimePopupViewModel CoffeeTimePopupViewModel { get; }
    ExtendedInvestmentIncomeBonusPopupViewModel ExtendedInvestmentIncomeBonusPopupViewModel { get; }
    BlenderPopupViewModel BlenderPopupViewModel { get; }
    BestDealPopupViewModel BestDealPopupViewModel { get; }
    CockroachOfferPopupViewModel CockroachOfferPopupViewModel { get; }
    BuyKitchenNinjaPopupViewModel KitchenNinjaPopupViewModel { get; }
    DoubledRewardPopupViewModel DoubledRewardPopupViewModel { get; }
    VideoRewardSkipPopupViewModel VideoRewardSkipPopupViewModel { get; }
    MicrowavePopupViewModel MicrowavePopupViewModel { get; }
    CofPopupViewModel CofPopupViewModel { get; }
    CofUnlockedPopupViewModel CofUnlockedPopupViewModel { get; }
    PuzzlePopupViewModel PuzzlePopupViewModel { get; }
    ResetDecorsPopupViewModel ResetDecorsPopupViewModel { get; }
    ConstantOfflineInvestmentPopupViewModel ConstantOfflineInvestmentPopupViewModel { get; }
    CheferyMaxedPopupViewModel CheferyMaxedPopupViewModel { get; }
    CommentaryPopupViewModel CommentaryPopupViewModel { get; }
    OfflinePopupViewModel OfflinePopupViewModel { get; }
    SettingsPopupViewModel SettingsPopupViewModel { get; }
    AccountConnectionInfoPopupViewModel AccountConnectionInfoPopupViewModel { get; }
    AccountConnectionTwoOptionsPopupViewModel AccountConnectionTwoOptionsPopupViewModel { get; }
    SignUpPopupViewModel SignUpPopupViewModel { get; }
    LogInPopupViewModel LogInPopupViewModel { get; }
    ResetPasswordPopupViewModel ResetPasswordPopupViewModel { get; }
    bool IsPopupsStackPopulated { get; }
    IObservable<bool> ActivePopupsStackPopulatedStream { get; }
    PlayerInactivityController PlayerInactivityController { get; }
    /// <summary>
    /// Only types derived from BasePopupViewModel can be registered or deregistered.
    /// </summary>
    void RegisterPopup<T>(T popup) where T : BasePopupViewModel;
    void DeregisterPopup<T>(T popup) where T : BasePopupViewModel;
    /// <summary>
    /// When left out, numberOfPopupsToIgnore is zero.
    /// </summary>
    void OpenPreviouslyActivePopups(int numberOfPopupsToIgnore = 0);
    void CloseAllActivePopups(Action onPopupsClosedAction = null);
}
