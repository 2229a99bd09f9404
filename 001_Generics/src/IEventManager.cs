/// <summary>
/// Lists one report method per game event. Fourteen take no arguments; most of the others carry one
/// value: an int id, level, count or amount, a double money amount, a CkgType or a CofPuzzleType.
/// ReportInvestmentOnlineLevel and ReportInvestmentOfflineLevel each take two ints, the investment
/// index and its current level.
/// </summary>
public interface IEventManager
{
    #region Events

    void ReportUpdate();
    void ReportTap();
    void ReportFastTapStart();
    void ReportFastTapEnd();
    void ReportClocheOpen();
    void ReportCookiesOfFortunePlay();
    void ReportRestorationPetUnlock(int id);
    void ReportCharacterCustomizationApplied();
    void ReportMissionCompleted();
    void ReportWillTravelToAnotherCountry();
    void ReportDidTravelToAnotherCountry();
    void ReportWhatsCookingPotOpened();
    void ReportChopCoins(double amount);
    void ReportBankStatement(double statement);
    void ReportMoneyLoss(double amount);
    void ReportCheferyLevel(int level);
    void ReportRestoration();
    void ReportFacebookFriendAdd(int amount);
    void ReportCookiesOfFortuneLevelReached(int level);
    void ReportCookiesOfFortuneRoachesKilled(int count);
    void ReportMicrowavePlay();
    void ReportAchievementMaxed();
    void ReportRestorationDecorationUnlocked(int id);
    void ReportRegionChange(int id);
    void ReportInvestmentOnlineLevel(int investmentIndex, int currentLevel);
    void ReportInvestmentOfflineLevel(int investmentIndex, int currentLevel);
    void ReportInvestmentLoss(int investmentId);
    void ReportCkgOwn(CkgType ckgType);
    void ReportUnlockPuzzle(CofPuzzleType puzzleType);

    #endregion
}
