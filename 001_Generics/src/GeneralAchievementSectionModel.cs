/*
 * Supplies the general, non-country achievement definitions. Build appends them to the inherited
 * Achievements collection in a fixed order, with one private helper per theme. Each helper
 * constructs one or more achievement objects from numeric ids and thresholds, localized texts from
 * I2's ScriptLocalization, an icon resource path and, where the constructor takes one,
 * Country.none. Tiered visible themes use one VisibleAchievement with parallel lists, while the
 * other themes add one specialised object per tier. Localized strings are read when Build runs, so
 * each achievement holds the text of the language active at that moment.
 */
using System.Collections.Generic;
using Zenject;
using I2.Loc;

public class GeneralAchievementSectionModel : AchievementsModel
{
    /// <summary>
    /// The order of these calls is the order in which entries are appended to Achievements. Moving
    /// a call reorders the entries without changing any id.
    /// </summary>
    protected override void Build()
    {
        CreateTravelAchievements();
        CreateTapAchievements();
        CreateChopFastAchievements();
        CreateOneInAMillionAchievement();
        CreateClochesAchievements();
        CreateLoseInvestmentsAchievements();
        CreateCoinsChoppedAchievements();
        CreateAllInvestmentsInAllAcountries();
        CreateInviteFriendsToFacebook();
        CreateOwnCkgAchievements();
        CreateCofAchievements();
        CreateCustomizationAchievements();
        CreateShareRestaurantAchievements();
    }

    /// <summary>
    /// One VisibleAchievement covers all four travel tiers. The id, threshold and name lists line
    /// up by position, so id 1 pairs with threshold 1 and TRAVEL_1, and id 4 pairs with threshold
    /// 100 and TRAVEL_4.
    /// </summary>
    private void CreateTravelAchievements()
    {
        // All tiers share the single DidTravelToAnotherCountry event, one unlock text and one
        // icon; only ids, thresholds and names differ.
        Achievements.Add(new VisibleAchievement(
            new List<InternalEventType> { InternalEventType.DidTravelToAnotherCountry },
            new List<int>() { 1, 2, 3, 4 },
            new List<double>() { 1, 25, 50, 100 },
            new List<string>() { ScriptLocalization.ACHIEVEMENTS_GENERAL_NAMES.TRAVEL_1, ScriptLocalization.ACHIEVEMENTS_GENERAL_NAMES.TRAVEL_2, ScriptLocalization.ACHIEVEMENTS_GENERAL_NAMES.TRAVEL_3, ScriptLocalization.ACHIEVEMENTS_GENERAL_NAMES.TRAVEL_4 },
            ScriptLocalization.ACHIEVEMENTS_GENERAL_UNLOCKS.TRAVEL,
            "Menu/Achievements/Icons/General/menu_achievements_icon_travels",
            Country.none));
    }

    private void CreateTapAchievements()
    {
        // Same four-tier shape as travel, but counting Tap events: ids 5 to 8 pair with thresholds
        // 15000, 100000, 250000 and 500000.
        Achievements.Add(new VisibleAchievement(
            new List<InternalEventType> { InternalEventType.Tap },
            new List<int>() { 5, 6, 7, 8 },
            new List<double>() { 15000, 100000, 250000, 500000 },
            new List<string>() { ScriptLocalization.ACHIEVEMENTS_GENERAL_NAMES.TAPS_1, ScriptLocalization.ACHIEVEMENTS_GENERAL_NAMES.TAPS_2, ScriptLocalization.ACHIEVEMENTS_GENERAL_NAMES.TAPS_3, ScriptLocalization.ACHIEVEMENTS_GENERAL_NAMES.TAPS_4 },
            ScriptLocalization.ACHIEVEMENTS_GENERAL_UNLOCKS.TAPS,
            "Menu/Achievements/Icons/General/menu_achievements_icon_ChoppingTaps",
            Country.none));
    }

    /// <summary>
    /// These are two separate TapFastTimeAchievement objects rather than one tiered entry, and each
    /// has its own name, unlock text and icon.
    /// </summary>
    private void CreateChopFastAchievements()
    {
        // The leading integer continues the id numbering after the tap tiers' 8, giving 9 here and
        // 10 below.
        Achievements.Add(new TapFastTimeAchievement(9, 3, 
            ScriptLocalization.ACHIEVEMENTS_GENERAL_NAMES.FINGER_HERO, 
            ScriptLocalization.ACHIEVEMENTS_GENERAL_UNLOCKS.FINGER_HERO,
            "Menu/Achievements/Icons/General/menu_achievements_icon_FingerHero"));

        Achievements.Add(new TapFastTimeAchievement(10, 3600, 
            ScriptLocalization.ACHIEVEMENTS_GENERAL_NAMES.INNER_SILENCE, 
            ScriptLocalization.ACHIEVEMENTS_GENERAL_UNLOCKS.INNER_SILENCE,
            "Menu/Achievements/Icons/General/menu_achievements_icon_InnerSilence"));
    }
    private void CreateOneInAMillionAchievement()
    {
        // Only an id, the number 1000000 and an icon path are passed. Unlike the other entries in
        // this class, no localized name or unlock text is given here.
        Achievements.Add(new OneInAMillionAchievement(11, 1000000, 
            "Menu/Achievements/Icons/General/menu_achievements_icon_Milliontoonechance"));
    }

    private void CreateClochesAchievements()
    {
        // This theme has five tiers, so each of the three parallel lists has five entries. Ids 12
        // to 16 pair with thresholds 200, 1001, 2018, 3413 and 12345, which rise with the id.
        Achievements.Add(new VisibleAchievement(
            new List<InternalEventType> { InternalEventType.ClocheOpen },
            new List<int>() { 12, 13, 14, 15, 16 },
            new List<double>() { 200, 1001, 2018, 3413, 12345 },
            new List<string>()
            {
                ScriptLocalization.ACHIEVEMENTS_GENERAL_NAMES.CLOCHES_1,
                ScriptLocalization.ACHIEVEMENTS_GENERAL_NAMES.CLOCHES_2,
                ScriptLocalization.ACHIEVEMENTS_GENERAL_NAMES.CLOCHES_3,
                ScriptLocalization.ACHIEVEMENTS_GENERAL_NAMES.CLOCHES_4,
                ScriptLocalization.ACHIEVEMENTS_GENERAL_NAMES.CLOCHES_5
            },
            ScriptLocalization.ACHIEVEMENTS_GENERAL_UNLOCKS.CLOCHES,
            "Menu/Achievements/Icons/General/menu_achievements_icon_Clochesopened",
            Country.none));
    }

    /// <summary>
    /// Three separate SecretAchievement tiers share the InvestmentLoss event and the same unlock
    /// and secret texts. They differ in id, second integer, name and icon.
    /// </summary>
    private void CreateLoseInvestmentsAchievements()
    {
        // The argument order is event list, id, second integer, name, unlock text, secret text,
        // icon, country. The second integer 1 matches the lose1investments icon name, just as 10
        // and 50 match the next two icons.
        Achievements.Add(new SecretAchievement(
           new List<InternalEventType> { InternalEventType.InvestmentLoss }, 
           17, 
           1, 
           ScriptLocalization.ACHIEVEMENTS_GENERAL_NAMES.INVESTMENTS_LOSE_1, 
           ScriptLocalization.ACHIEVEMENTS_GENERAL_UNLOCKS.INVESTMENT_LOSE,
           ScriptLocalization.ACHIEVEMENTS_GENERAL_SECRET.INVESTMENT_LOSE,
           "Menu/Achievements/Icons/General/menu_achievements_icon_lose1investments",
           Country.none));

        Achievements.Add(new SecretAchievement(
          new List<InternalEventType> { InternalEventType.InvestmentLoss }, 
          18, 
          10, 
          ScriptLocalization.ACHIEVEMENTS_GENERAL_NAMES.INVESTMENTS_LOSE_2, 
          ScriptLocalization.ACHIEVEMENTS_GENERAL_UNLOCKS.INVESTMENT_LOSE,
          ScriptLocalization.ACHIEVEMENTS_GENERAL_SECRET.INVESTMENT_LOSE,
          "Menu/Achievements/Icons/General/menu_achievements_icon_lose10investments",
          Country.none));

        Achievements.Add(new SecretAchievement(
          new List<InternalEventType> { InternalEventType.InvestmentLoss }, 
          19, 
          50, 
          ScriptLocalization.ACHIEVEMENTS_GENERAL_NAMES.INVESTMENTS_LOSE_3, 
          ScriptLocalization.ACHIEVEMENTS_GENERAL_UNLOCKS.INVESTMENT_LOSE,
          ScriptLocalization.ACHIEVEMENTS_GENERAL_SECRET.INVESTMENT_LOSE,
          "Menu/Achievements/Icons/General/menu_achievements_icon_lose50investments",
          Country.none));
    }

    /// <summary>
    /// Three CoinsChoppedAchievement objects, ids 20 to 22, each taking id, name, amount and icon
    /// in that order, with no unlock text.
    /// </summary>
    private void CreateCoinsChoppedAchievements()
    {
        // Underscores are digit separators only, so 5_555_555_555 is 5555555555. That is above
        // int.MaxValue, which makes it a long literal.
        Achievements.Add(new CoinsChoppedAchievement(
            20,
            ScriptLocalization.ACHIEVEMENTS_GENERAL_NAMES.COINS_CHOPPED_1,
            5_555_555_555, 
            "Menu/Achievements/Icons/General/menu_achievements_icon_FifthElement"));
        
        // 77_777_777_777_777_777 is about 7.8e16, which is still within the range of long.
        Achievements.Add(new CoinsChoppedAchievement(
            21, 
            ScriptLocalization.ACHIEVEMENTS_GENERAL_NAMES.COINS_CHOPPED_2,
            77_777_777_777_777_777, 
            "Menu/Achievements/Icons/General/menu_achievements_icon_SevenHeavens"));
        
        // 1e24 is a double literal and lies beyond the range of long.
        Achievements.Add(new CoinsChoppedAchievement(
            22, 
            ScriptLocalization.ACHIEVEMENTS_GENERAL_NAMES.COINS_CHOPPED_3,
            1e24, 
            "Menu/Achievements/Icons/General/menu_achievements_icon_NineDragons"));
    }

    /// <summary>
    /// A single InvestmentOfflineEveryCountryAchievement is passed only integers and an icon path;
    /// its first integer, 24, follows the id sequence.
    /// </summary>
    private void CreateAllInvestmentsInAllAcountries()
    {
        Achievements.Add(new InvestmentOfflineEveryCountryAchievement(24, 25, 20,
            "Menu/Achievements/Icons/General/menu_achievements_icon_DearMe"));
    }

    private void CreateInviteFriendsToFacebook()
    {
        // A secret achievement counting FacebookFriendAdd events, with id 25 and second integer
        // 50, laid out like the investment-loss entries.
        Achievements.Add(new SecretAchievement(
           new List<InternalEventType> { InternalEventType.FacebookFriendAdd }, 
           25,
           50,
           ScriptLocalization.ACHIEVEMENTS_GENERAL_NAMES.FACEBOOK,
           ScriptLocalization.ACHIEVEMENTS_GENERAL_UNLOCKS.FACEBOOK,
           ScriptLocalization.ACHIEVEMENTS_GENERAL_SECRET.FACEBOOK,
           "Menu/Achievements/Icons/General/menu_achievements_icon_50ShadesOfChef",
           Country.none));
    }

    /// <summary>
    /// Adds thirteen OwnCkgAchievement objects with ids 26 to 38 in order: three groups of three
    /// and one group of four. Each takes id, a number, a CkgType, name, unlock text, secret text
    /// and icon, and the texts are shared within a group.
    /// </summary>
    private void CreateOwnCkgAchievements()
    {
        //Knifes
        Achievements.Add(new OwnCkgAchievement(26, 2, CkgType.Knife,
            ScriptLocalization.ACHIEVEMENTS_GENERAL_NAMES.OWN_KNIVES_1,
            ScriptLocalization.ACHIEVEMENTS_GENERAL_UNLOCKS.OWN_KNIVES,
            ScriptLocalization.ACHIEVEMENTS_GENERAL_SECRET.OWN_KNIVES,
            "Menu/Achievements/Icons/General/menu_achievements_icon_KnifeBeginner"));

        // Within each group the second number rises with the id; for knives it is 2, 12 and 21.
        Achievements.Add(new OwnCkgAchievement(27, 12, CkgType.Knife,
            ScriptLocalization.ACHIEVEMENTS_GENERAL_NAMES.OWN_KNIVES_2,
            ScriptLocalization.ACHIEVEMENTS_GENERAL_UNLOCKS.OWN_KNIVES,
            ScriptLocalization.ACHIEVEMENTS_GENERAL_SECRET.OWN_KNIVES,
            "Menu/Achievements/Icons/General/menu_achievements_icon_SteelSalute"));

        Achievements.Add(new OwnCkgAchievement(28, 21, CkgType.Knife,
            ScriptLocalization.ACHIEVEMENTS_GENERAL_NAMES.OWN_KNIVES_3,
            ScriptLocalization.ACHIEVEMENTS_GENERAL_UNLOCKS.OWN_KNIVES,
            ScriptLocalization.ACHIEVEMENTS_GENERAL_SECRET.OWN_KNIVES,
            "Menu/Achievements/Icons/General/menu_achievements_icon_Sharpened"));

        //Hats
        Achievements.Add(new OwnCkgAchievement(29, 3, CkgType.Hat,
            ScriptLocalization.ACHIEVEMENTS_GENERAL_NAMES.OWN_HATS_1,
            ScriptLocalization.ACHIEVEMENTS_GENERAL_UNLOCKS.OWN_HATS,
            ScriptLocalization.ACHIEVEMENTS_GENERAL_SECRET.OWN_HATS,
            "Menu/Achievements/Icons/General/menu_achievements_icon_TheHatter"));

        // Hats use 3, 9 and 12 under ids 29 to 31.
        Achievements.Add(new OwnCkgAchievement(30, 9, CkgType.Hat,
            ScriptLocalization.ACHIEVEMENTS_GENERAL_NAMES.OWN_HATS_2,
            ScriptLocalization.ACHIEVEMENTS_GENERAL_UNLOCKS.OWN_HATS,
            ScriptLocalization.ACHIEVEMENTS_GENERAL_SECRET.OWN_HATS,
            "Menu/Achievements/Icons/General/menu_achievements_icon_HatManiac"));

        Achievements.Add(new OwnCkgAchievement(31, 12, CkgType.Hat,
            ScriptLocalization.ACHIEVEMENTS_GENERAL_NAMES.OWN_HATS_3,
            ScriptLocalization.ACHIEVEMENTS_GENERAL_UNLOCKS.OWN_HATS,
            ScriptLocalization.ACHIEVEMENTS_GENERAL_SECRET.OWN_HATS,
            "Menu/Achievements/Icons/General/menu_achievements_icon_ForEveryHeadaHat"));

        //Gloves
        Achievements.Add(new OwnCkgAchievement(32, 1, CkgType.Glove,
            ScriptLocalization.ACHIEVEMENTS_GENERAL_NAMES.OWN_GLOVES_1,
            ScriptLocalization.ACHIEVEMENTS_GENERAL_UNLOCKS.OWN_GLOVES,
            ScriptLocalization.ACHIEVEMENTS_GENERAL_SECRET.OWN_GLOVES,
            "Menu/Achievements/Icons/General/menu_achievements_icon_RevolutionGlove"));

        // Gloves use 1, 5 and 11 under ids 32 to 34.
        Achievements.Add(new OwnCkgAchievement(33, 5, CkgType.Glove,
            ScriptLocalization.ACHIEVEMENTS_GENERAL_NAMES.OWN_GLOVES_2,
            ScriptLocalization.ACHIEVEMENTS_GENERAL_UNLOCKS.OWN_GLOVES,
            ScriptLocalization.ACHIEVEMENTS_GENERAL_SECRET.OWN_GLOVES,
            "Menu/Achievements/Icons/General/menu_achievements_icon_PutOnYourGloves"));

        Achievements.Add(new OwnCkgAchievement(34, 11, CkgType.Glove,
            ScriptLocalization.ACHIEVEMENTS_GENERAL_NAMES.OWN_GLOVES_3,
            ScriptLocalization.ACHIEVEMENTS_GENERAL_UNLOCKS.OWN_GLOVES,
            ScriptLocalization.ACHIEVEMENTS_GENERAL_SECRET.OWN_GLOVES,
            "Menu/Achievements/Icons/General/menu_achievements_icon_ItFitsWell"));

        //Pets
        Achievements.Add(new OwnCkgAchievement(35, 1, CkgType.Pet,
            ScriptLocalization.ACHIEVEMENTS_GENERAL_NAMES.OWN_PETS_1,
            ScriptLocalization.ACHIEVEMENTS_GENERAL_UNLOCKS.OWN_PETS,
            ScriptLocalization.ACHIEVEMENTS_GENERAL_SECRET.OWN_PETS,
            "Menu/Achievements/Icons/General/achievements_icon_general_own_1_pets"));

        // Pets have four tiers, ids 35 to 38, with 1, 4, 7 and 11; these are the same numbers that
        // appear in their icon file names.
        Achievements.Add(new OwnCkgAchievement(36, 4, CkgType.Pet,
            ScriptLocalization.ACHIEVEMENTS_GENERAL_NAMES.OWN_PETS_2,
            ScriptLocalization.ACHIEVEMENTS_GENERAL_UNLOCKS.OWN_PETS,
            ScriptLocalization.ACHIEVEMENTS_GENERAL_SECRET.OWN_PETS,
            "Menu/Achievements/Icons/General/achievements_icon_general_own_4_pets"));

        Achievements.Add(new OwnCkgAchievement(37, 7, CkgType.Pet,
            ScriptLocalization.ACHIEVEMENTS_GENERAL_NAMES.OWN_PETS_3,
            ScriptLocalization.ACHIEVEMENTS_GENERAL_UNLOCKS.OWN_PETS,
            ScriptLocalization.ACHIEVEMENTS_GENERAL_SECRET.OWN_PETS,
            "Menu/Achievements/Icons/General/achievements_icon_general_own_7_pets"));

        Achievements.Add(new OwnCkgAchievement(38, 11, CkgType.Pet,
            ScriptLocalization.ACHIEVEMENTS_GENERAL_NAMES.OWN_PETS_4,
            ScriptLocalization.ACHIEVEMENTS_GENERAL_UNLOCKS.OWN_PETS,
            ScriptLocalization.ACHIEVEMENTS_GENERAL_SECRET.OWN_PETS,
            "Menu/Achievements/Icons/General/achievements_icon_general_own_11_pets"));
    }

    /// <summary>
    /// Cookies of fortune entries: a one-tier level list, a three-tier play list, two puzzle
    /// unlocks and a one-tier roach entry, using ids 39 to 42 and 44 to 46.
    /// </summary>
    private void CreateCofAchievements()
    {
        // Even with one-entry lists the parallel-list pairing holds: id 39 pairs with threshold 99
        // and COOKIE_MONSTER.
        Achievements.Add(new VisibleAchievement(
            new List<InternalEventType> { InternalEventType.CookiesOfFortuneLevel },
            new List<int>() {39 },
            new List<double>() {99 },
            new List<string>() {ScriptLocalization.ACHIEVEMENTS_GENERAL_NAMES.COOKIE_MONSTER },
            ScriptLocalization.ACHIEVEMENTS_GENERAL_UNLOCKS.COOKIE_MONSTER,
            "Menu/Achievements/Icons/General/achievements_icon_general_reach_99_menu_at_cookies_of_fortune",
            Country.none));

        // Ids 40, 41 and 42 pair with thresholds 1, 10 and 30 on the CookiesOfFortunePlay event.
        Achievements.Add(new VisibleAchievement(
            new List<InternalEventType> { InternalEventType.CookiesOfFortunePlay },
            new List<int>() { 40, 41, 42 },
            new List<double>() { 1, 10, 30 },
            new List<string>() { ScriptLocalization.ACHIEVEMENTS_GENERAL_NAMES.COOKIES_PLAY_1, ScriptLocalization.ACHIEVEMENTS_GENERAL_NAMES.COOKIES_PLAY_2, ScriptLocalization.ACHIEVEMENTS_GENERAL_NAMES.COOKIES_PLAY_3 },
            ScriptLocalization.ACHIEVEMENTS_GENERAL_UNLOCKS.COOKIES_PLAY,
            "Menu/Achievements/Icons/General/achievements_icon_general_play_x_cookie_of_fortune",
            Country.none));

        // PuzzleUnlockAchievement takes the icon path before the unlock text, the reverse of the
        // other constructors in this class, so a swap of those two strings would still compile.
        Achievements.Add(new PuzzleUnlockAchievement(44, CofPuzzleType.Pet, 
            ScriptLocalization.ACHIEVEMENTS_GENERAL_NAMES.PUZZLE_PET,
            "Menu/Achievements/Icons/General/achievements_icon_general_unlock_pet_from_cookies_of_fortune", 
            ScriptLocalization.ACHIEVEMENTS_GENERAL_UNLOCKS.PUZZLE_PET,
            1
           ));

        // Same shape as the pet puzzle above, but for CofPuzzleType.Region with id 45.
        Achievements.Add(new PuzzleUnlockAchievement(45, CofPuzzleType.Region, 
            ScriptLocalization.ACHIEVEMENTS_GENERAL_NAMES.PUZZLE_CITY,
            "Menu/Achievements/Icons/General/achievements_icon_general_unlock_city_from_cookies_of_fortune", 
            ScriptLocalization.ACHIEVEMENTS_GENERAL_UNLOCKS.PUZZLE_CITY,
            1));

        // One tier on the CookiesOfFortuneRoachKill event: id 46 pairs with threshold 1.
        Achievements.Add(new VisibleAchievement(
            new List<InternalEventType> { InternalEventType.CookiesOfFortuneRoachKill },
            new List<int>() { 46 },
            new List<double>() { 1 },
            new List<string>() { ScriptLocalization.ACHIEVEMENTS_GENERAL_NAMES.COOKIES_ROACHES },
            ScriptLocalization.ACHIEVEMENTS_GENERAL_UNLOCKS.COOKIES_ROACHES,
            "Menu/Achievements/Icons/General/achievements_icon_general_kill_cockroach",
            Country.none));
    }

    private void CreateCustomizationAchievements()
    {
        // A secret achievement on the CharacterCustomizationApplied event, with id 47 and second
        // integer 1.
        Achievements.Add(new SecretAchievement(
           new List<InternalEventType> { InternalEventType.CharacterCustomizationApplied },
           47,
           1,
           ScriptLocalization.ACHIEVEMENTS_GENERAL_NAMES.CHARACTER_CUSTOMIZATION,
           ScriptLocalization.ACHIEVEMENTS_GENERAL_UNLOCKS.CHARACTER_CUSTOMIZATION,
           ScriptLocalization.ACHIEVEMENTS_GENERAL_SECRET.CHARACTER_CUSTOMIZATION,
           "Menu/Achievements/Icons/General/achievements_icon_general_change_clothes",
           Country.none));
    }

    private void CreateShareRestaurantAchievements()
    {
        // The last entry Build appends: id 48 pairs with threshold 1 on the ShareRestaurant event.
        Achievements.Add(new VisibleAchievement(
            new List<InternalEventType> { InternalEventType.ShareRestaurant },
            new List<int>() { 48 },
            new List<double>() { 1 },
            new List<string>() { ScriptLocalization.ACHIEVEMENTS_GENERAL_NAMES.SHARE_RESTAURANT },
            ScriptLocalization.ACHIEVEMENTS_GENERAL_UNLOCKS.SHARE_RESTAURANT,
            "Menu/Achievements/Icons/General/achievements_icon_general_share_a_picture_of_your_restaurant",
            Country.none));
    }
}
