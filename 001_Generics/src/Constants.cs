/*
 * Holds the game's shared literal values in one static class: rich-text sprite tags, relative
 * resource and audio paths, server endpoint paths paired with local .dat file names, save names,
 * string keys and tags, tuning numbers, and two prebuilt collections, the default customization
 * per gender and the chop sound list. Most members are compile-time constants, so each value is
 * copied into its callers when they compile, and a change needs those callers rebuilt. The static
 * readonly fields are built once when the type initializes and are shared by reference. The only
 * methods here are three helpers that wrap an index in marker characters.
 */
using System;
using System.Collections.Generic;

public static partial class Constants
{
    /// <summary>
    /// Each Inline constant is a complete rich-text sprite tag with the sprite name after name=, so
    /// it can be concatenated straight into text, e.g. "10 " + InlineCoin gives "10 &lt;sprite
    /// name=coin&gt;".
    /// </summary>
    public const string InlineCutValue = "<sprite name=cut_value>";
    public const string InlineKitchenNinja = "<sprite name=kitchen_ninja>";
    public const string InlineOnlineInvestmentsIncome = "<sprite name=online_investments_income>";
    public const string InlineOfflineInvestmentsIncome = "<sprite name=offline_investments_income>";
    public const string InlineStar = "<sprite name=star>";
    public const string InlineCoin = "<sprite name=coin>";
    public const string InlineBoilingCoins = "<sprite name=boiling_coins>";

    /// <summary>
    /// Same tag form as the Inline set above, with separate online and offline arrow variants.
    /// </summary>
    public const string ArrowUpOnline = "<sprite name=online_arrow_up>";
    public const string ArrowUpOffline = "<sprite name=offline_arrow_up>";

    /// <summary>
    /// Icon locations are slash-separated relative paths with no file extension; each NoPlate
    /// variant differs from its base path only by a trailing 2.
    /// </summary>
    public const string InvestmentIncomeBonusIconPath = "ModifiersIcons/icon_investment_income";
    public const string InvestmentIncomeBonusNoPlateIconPath = "ModifiersIcons/icon_investment_income2";
    public const string InvestmentIncomeStopIconPath = "ModifiersIcons/icon_lose_investment_income";
    public const string BoilingCoinsIconPath = "ModifiersIcons/icon_boiling_coins";
    public const string BoilingCoinsNoPlateIconPath = "ModifiersIcons/icon_boiling_coins2";
    public const string StarsBonusIconPath = "ModifiersIcons/icon_star";
    public const string CutValueBonusIconPath = "ModifiersIcons/icon_chop_speed";
    public const string BankStatementPenaltyIconPath = "ModifiersIcons/icon_lose_coins";
    public const string InvestmentLossBackgroundPenaltyIconPath = "ModifiersIcons/icon_lose_best_investment_4";
    public const string OfflineInvestmentIconPath = "ModifiersIcons/offline_investment_bag";

    /// <summary>
    /// Endpoints are relative paths with no host and no leading slash, so they only form a full
    /// address once joined onto a base address.
    /// </summary>
    public const string SecurityCheckUrl = "api/v1/security_check";
    public const string MigrateUrl = "api/v1/install/migrate";

    /// <summary>
    /// From here on, endpoint and local file constants mostly come in Url/File pairs with a shared
    /// suffix, e.g. SynchronizationUrlStore with SynchronizationFileStore; add both halves when
    /// adding a synchronized data set. File names are bare names with a .dat extension and no
    /// folder.
    /// </summary>
    public const string SynchronizationInstallationIdUrl = "api/v1/install";
    public const string SynchronizationFileInstallationToken = "installation_token.dat";

    /// <summary>
    /// Every rules endpoint sits under api/v1/rules/ with one final path segment per data set.
    /// </summary>
    public const string SynchronizationUrlStore = "api/v1/rules/store";
    public const string SynchronizationFileStore = "store.dat";

    public const string SynchronizationUrlCkg = "api/v1/rules/ckg";
    public const string SynchronizationFileCkg = "ckg.dat";

    public const string SynchronizationUrlMicrowave = "api/v1/rules/microwave";
    public const string SynchronizationFileMicrowave = "micro.dat";

    public const string SynchronizationUrlKitchenUps = "api/v1/rules/kitchenups";
    public const string SynchronizationFileKitchenUps = "kitchen_ups.dat";

    public const string SynchronizationUrlWhatsCooking = "api/v1/rules/whatscooking";
    public const string SynchronizationFileWhatsCooking = "whats_cooking.dat";

    public const string SynchronizationUrlTravel = "api/v1/rules/travel_agency";
    public const string SynchronizationFileTravel = "travel.dat";

    public const string SynchronizationUrlRules = "api/v1/rules/game_rules";
    public const string SynchronizationFileRules = "rules.dat";

    public const string SynchronizationUrlPurchasables = "api/v1/rules/purchasables";
    public const string SynchronizationFilePurchasables = "purchasables.dat";

    public const string NotAvailableAbbrevation = "N/A";

    public const string CofUrlGetState = "api/v1/cof";
    /// <summary>
    /// These are composite format strings whose placeholders are filled by position, e.g.
    /// string.Format(CofUrlPostSelectedCookie, 7, 2) gives "api/v1/cof/7/open/2"; the other three
    /// need only {0}, and string.Format throws FormatException if fewer arguments than placeholders
    /// are supplied.
    /// </summary>
    public const string CofUrlPostSelectedCookie = "api/v1/cof/{0}/open/{1}";
    public const string CofUrlPostRoachAccept = "api/v1/cof/{0}/cockroach/accept";
    public const string CofUrlPostRoachKill = "api/v1/cof/{0}/cockroach/kill";
    public const string CofUrlPostEndGame = "api/v1/cof/{0}/claim";
    /// <summary>
    /// Roach icon sits in its own Cof folder rather than under ModifiersIcons.
    /// </summary>
    public const string CofRoachIconPath = "Cof/cof_roach";
    /// <summary>
    /// Integer count and level limits; 99 is the largest two-digit level.
    /// </summary>
    public const int CofInitialMaxInvestmentCount = 2;
    public const int CofReceiptItemMaxCount = 12;
    public const int CofCardsMaxNumberOfCards = 5;
    public const int CofCardsMaxLevel = 99;
    /// <summary>
    /// The repeat counts form a range from 1 to 4; keep Min no greater than Max when editing
    /// either.
    /// </summary>
    public const int MinNumberOfIdleAnimationRepeat = 1;
    public const int MaxNumberOfIdleAnimationRepeat = 4;

    /// <summary>
    /// Data paths, like the icon paths, carry no file extension and share the DataFiles/Shared
    /// folder.
    /// </summary>
    public const string CustomizationDataPath = "DataFiles/Shared/customization";
    public const string CofPuzzlesDataSourceDataPath = "DataFiles/Shared/puzzles_json";
    public const string CountiresDataPath = "DataFiles/Shared/countries_json";

    /// <summary>
    /// A float of 120; counted in seconds, that is a save interval of two minutes.
    /// </summary>
    public const float PersistentStoreTimeToSave = 120f;

    /// <summary>
    /// Declared float but written as the integer literal 20; the conversion happens at compile
    /// time, so the stored value is 20.0f.
    /// </summary>
    public const float TapPerSecondMax = 20;

    /// <summary>
    /// A spacing of 0.05 between spawns gives 20 spawns per unit of time, e.g. 20 per second when
    /// the caller counts seconds.
    /// </summary>
    public const float TimeBetweenCoinsSpawnWhileBlending = 0.05f;

    /// <summary>
    /// An int, unlike the float tap-rate limit above, so comparing it with a float rate promotes it
    /// to float.
    /// </summary>
    public const int ChopFastThreshold = 12;

    public const float CharacterCommentIdleTime = 25f; // in seconds
    /// <summary>
    /// 0.017 s is just over one frame at 60 frames per second, since 1/60 is about 0.0167 s.
    /// </summary>
    public const float CharacterCommentTextDelay = 0.017f; // in seconds
    public const float CharacterCommentDisplayTime = 10f; // in seconds
    public const float WaitBeforeComment = 0.2f; // before showing commnet after reaching breaking minigame - we don't want ot show comment imidietaly
    /// <summary>
    /// Declared double so it compares directly with coin amounts, which the event reporting code
    /// carries as double.
    /// </summary>
    public const double MinimumBoilingCoinsForComment = 150;
    public const int MinimumStarsForComment = 1;
    /// <summary>
    /// Ends in a slash so appending a key forms a path-like key, e.g. CommentaryPrefix + "IDLE"
    /// gives "COMMENTARY/IDLE".
    /// </summary>
    public const string CommentaryPrefix = "COMMENTARY/";
    /// <summary>
    /// A sentinel of -1 lies outside the non-negative index range, so it cannot collide with a real
    /// index such as 0.
    /// </summary>
    public const int EmptyObjectId = -1;
    public const int MaxTapPerSecondForComment = 0;

    /// <summary>
    /// A spacing of 0.1 between label refreshes gives ten refreshes per unit of time.
    /// </summary>
    public const float StatsLabelUpdateTime = 0.1f;
    /// <summary>
    /// Starts with a space so it can follow a number directly, e.g. 12 + StatsTapPerSecondString
    /// gives "12 tap / sec".
    /// </summary>
    public const string StatsTapPerSecondString = " tap / sec";

    /// <summary>
    /// Trigger names are compared as exact, case-sensitive strings wherever they are looked up, so
    /// renaming one here without renaming its target breaks the match.
    /// </summary>
    public const string WhatsCookingPotFlyLidTrigger = "FlyLid";
    public const string WhatsCookingShowSteamTrigger = "Steam";
    public const string WhatsCookingRevealBonusesTrigger = "Reveal";
    public const string WhatsCookingHideBonusesTrigger = "Hide";
    public const string WhatsCookingAppearTrigger = "Appear";
    /// <summary>
    /// Popup icon path kept apart from the ModifiersIcons folder used by the modifier icons above.
    /// </summary>
    public const string WhatsCookingKitchenNinjaIconPath = "Popups/KitchenNinjaPopup/icon_buykitchenninja";

    #region code arrow

    public const float WhatsCookingShowBubbleArrowTime = 5f;

    #endregion

    /// <summary>
    /// Local file name in the same bare .dat form as the synchronization files above.
    /// </summary>
    public const string SynchronizationFileCustomizationPackages = "customization_packages.dat";
    public const string PlayerDefaultName = "Player";
    public const string DefaultTypeId = "Default";
    public const string ChefLayerName = "Chef";

    /// <summary>
    /// Fallback customization per gender; each value pairs an element id with a second string. Male
    /// lists 21 parts and Female 22, because only Female has BodyShadow, so indexing the Male map
    /// with CustomizablePart.BodyShadow throws KeyNotFoundException while TryGetValue returns
    /// false. The field is readonly but the dictionaries are not, so any Add or assignment into
    /// them changes the defaults for every later reader; copy a map before editing it.
    /// </summary>
    public static readonly Dictionary<Gender, Dictionary<CustomizablePart, CustomizableElementSaveLoadData>> DefaultCustomizationData = new Dictionary<Gender, Dictionary<CustomizablePart, CustomizableElementSaveLoadData>>
    {
        {
            Gender.Male, new Dictionary<CustomizablePart, CustomizableElementSaveLoadData>
            {
                {CustomizablePart.HairTop, new CustomizableElementSaveLoadData("hair_male_3", "12")},
                {CustomizablePart.HairMiddle, new CustomizableElementSaveLoadData("hair_male_3", "12")},
                {CustomizablePart.HairSides, new CustomizableElementSaveLoadData("hair_male_3", "12")},
                {CustomizablePart.HairBottom, new CustomizableElementSaveLoadData("hair_male_3", "12")},
                {CustomizablePart.SkinFace, new CustomizableElementSaveLoadData("skin_male_1", "10")},
                {CustomizablePart.Mouth, new CustomizableElementSaveLoadData("skin_male_1", "10")},
                {CustomizablePart.Beard, new CustomizableElementSaveLoadData("facial_hair_male_4", "12")},
                {CustomizablePart.Moustache, new CustomizableElementSaveLoadData("facial_hair_male_4", "12")},
                {CustomizablePart.SkinBody, new CustomizableElementSaveLoadData("skin_male_1", "10")},
                {CustomizablePart.ClothBody, new CustomizableElementSaveLoadData("cloth_male_8", "8")},
                {CustomizablePart.ClothSleeveLeft, new CustomizableElementSaveLoadData("cloth_male_8", "8")},
                {CustomizablePart.ClothSleeveRight, new CustomizableElementSaveLoadData("cloth_male_8", "8")},
                {CustomizablePart.SkinArmLeft, new CustomizableElementSaveLoadData("skin_male_1", "10")},
                {CustomizablePart.SkinArmRight, new CustomizableElementSaveLoadData("skin_male_1", "10")},
                {CustomizablePart.SkinForearmLeft, new CustomizableElementSaveLoadData("skin_male_1", "10")},
                {CustomizablePart.SkinForearmRight, new CustomizableElementSaveLoadData("skin_male_1", "10")},
                {CustomizablePart.Glasses, new CustomizableElementSaveLoadData("glasses_none", "0")},
                {CustomizablePart.Earrings, new CustomizableElementSaveLoadData("earrings_none", "0")},
                {CustomizablePart.Hat, new CustomizableElementSaveLoadData("hat_unisex_1", "8")},
                {CustomizablePart.Eyes, new CustomizableElementSaveLoadData("eyes_male_1", "0")},
                {CustomizablePart.Legs, new CustomizableElementSaveLoadData("legs_male_1", "0")}
            }
        },
        {
            Gender.Female, new Dictionary<CustomizablePart, CustomizableElementSaveLoadData>
            {
                {CustomizablePart.HairTop, new CustomizableElementSaveLoadData("hair_female_3", "12")},
                {CustomizablePart.HairMiddle, new CustomizableElementSaveLoadData("hair_female_3", "12")},
                {CustomizablePart.HairSides, new CustomizableElementSaveLoadData("hair_female_3", "12")},
                {CustomizablePart.HairBottom, new CustomizableElementSaveLoadData("hair_female_3", "12")},
                {CustomizablePart.SkinFace, new CustomizableElementSaveLoadData("skin_female_1", "10")},
                {CustomizablePart.Mouth, new CustomizableElementSaveLoadData("skin_female_1", "10")},
                {CustomizablePart.Beard, new CustomizableElementSaveLoadData("facial_hair_none", "0")},
                {CustomizablePart.Moustache, new CustomizableElementSaveLoadData("facial_hair_none", "0")},
                {CustomizablePart.SkinBody, new CustomizableElementSaveLoadData("skin_female_1", "10")},
                {CustomizablePart.ClothBody, new CustomizableElementSaveLoadData("cloth_female_20", "8")},
                {CustomizablePart.ClothSleeveLeft, new CustomizableElementSaveLoadData("cloth_female_20", "8")},
                {CustomizablePart.ClothSleeveRight, new CustomizableElementSaveLoadData("cloth_female_20", "8")},
                {CustomizablePart.SkinArmLeft, new CustomizableElementSaveLoadData("skin_female_1", "10")},
                {CustomizablePart.SkinArmRight, new CustomizableElementSaveLoadData("skin_female_1", "10")},
                {CustomizablePart.SkinForearmLeft, new CustomizableElementSaveLoadData("skin_female_1", "10")},
                {CustomizablePart.SkinForearmRight, new CustomizableElementSaveLoadData("skin_female_1", "10")},
                {CustomizablePart.Glasses, new CustomizableElementSaveLoadData("glasses_none", "0")},
                {CustomizablePart.Earrings, new CustomizableElementSaveLoadData("earrings_female_8", "6")},
                {CustomizablePart.Hat, new CustomizableElementSaveLoadData("hat_unisex_1", "8")},
                {CustomizablePart.Eyes, new CustomizableElementSaveLoadData("eyes_female_1", "0")},
                {CustomizablePart.Legs, new CustomizableElementSaveLoadData("legs_female_1", "0")},
                {CustomizablePart.BodyShadow, new CustomizableElementSaveLoadData("body_shadow_female_1", "0")}
            }
        },
    };

    #region achievements

    /// <summary>
    /// Each tag value is identical to its constant name.
    /// </summary>
    public const string AchievementIdentifierTag = "AchievementIdentifierTag";
    public const string AchievementCurrentLevelTag = "AchievementCurrentLevelTag";
    public const string AchievementCurrentLevelProgressTag = "AchievementCurrentLevelProgressTag";
    public const string AchievementDidShowBannerTag = "AchievementDidShowBannerTag";
    /// <summary>
    /// Achievement icons share the Menu/Achievements/Icons/ folder; the locked icon has a plain and
    /// a _colored variant.
    /// </summary>
    public const string AchievementIconLockedPath = "Menu/Achievements/Icons/menu_achievements_icon_locked";
    public const string AchievementIconLockedColoredPath = "Menu/Achievements/Icons/menu_achievements_icon_locked_colored";
    public const string AchievementIconSecretPath = "Menu/Achievements/Icons/menu_achievements_icon_secret";

    #endregion

    #region helpers

    /// <summary>
    /// Helper icons share one folder and differ only in the last word: cap, knife, glove, pet.
    /// </summary>
    public const string HelpersIconPathHats = "Menu/Upgrades/CKG/menu_upgrades_helpers_icon_cap";
    public const string HelpersIconPathKnives = "Menu/Upgrades/CKG/menu_upgrades_helpers_icon_knife";
    public const string HelpersIconPathGloves = "Menu/Upgrades/CKG/menu_upgrades_helpers_icon_glove";
    public const string HelpersIconPathPets = "Menu/Upgrades/CKG/menu_upgrades_helpers_icon_pet";
    /// <summary>
    /// Each of the four helper categories has an achievable and a purchasable file path under CKG/,
    /// so adding a category needs both.
    /// </summary>
    public const string HelpersFilePathAchievableHats = "CKG/hats_achievable";
    public const string HelpersFilePathPurchasableHats = "CKG/hats_purchasable";
    public const string HelpersFilePathAchievableKnives = "CKG/knives_achievable";
    public const string HelpersFilePathPurchasableKnives = "CKG/knives_purchasable";
    public const string HelpersFilePathAchievableGloves = "CKG/gloves_achievable";
    public const string HelpersFilePathPurchasableGloves = "CKG/gloves_purchasable";
    public const string HelpersFilePathAchievablePets = "CKG/pets_achievable";
    public const string HelpersFilePathPurchasablePets = "CKG/pets_purchasable";

    #region ckg

    public const int CkgDefaultKnifeId = 100;
    /// <summary>
    /// Keys for CKG object state; CkgObjectUnlockedTag's value begins with uppercase CKG, and
    /// because keys match as exact strings, code that builds or compares these keys must use the
    /// value exactly as written.
    /// </summary>
    public const string CkgObjectIndexTag = "CkgObjectIndexTag";
    public const string CkgObjectUnlockedTag = "CKGObjectUnlockedTag";
    public const string CkgObjectUnlockedBeforeTag = "CkgObjectUnlockedBeforeTag";
    public const string CkgObjectDisplayedTag = "CkgObjectDisplayedTag";
    public const string CkgObjectAvailableTag = "CkgObjectAvailableTag";
    public const string CkgObjectDidShowUnlockedPopupTag = "CkgObjectDidShowUnlockedPopupTag";
    /// <summary>
    /// Cookbook icons live under Menu/Upgrades/CKG, with the locked recipe icon one level down in
    /// Cookbook.
    /// </summary>
    public const string CkgRecipeSectionCellIconPath = "Menu/Upgrades/CKG/menu_upgrades_helpers_icon_cookbook";
    public const string CkgRecipeLockedIconPath = "Menu/Upgrades/CKG/Cookbook/menu_cookbook_popup_icon_locked";
    /// <summary>
    /// Ends in an underscore, so it is a prefix rather than a whole path, e.g.
    /// CkgCookbookFlagIconPath + "X" gives "Menu/Upgrades/CKG/Cookbook/Flags/cookbook_X".
    /// </summary>
    public const string CkgCookbookFlagIconPath = "Menu/Upgrades/CKG/Cookbook/Flags/cookbook_";


    #endregion

    #endregion

    #region malfunctions

    /// <summary>
    /// Starts with a slash so it can be appended to an existing key, e.g. "SOME_KEY" + HintKey
    /// gives "SOME_KEY/HINT".
    /// </summary>
    public const string HintKey = "/HINT";

    #endregion

    #region cerrie_the_pet

    /// <summary>
    /// Scales a bound down to three quarters, e.g. a bound of 800 becomes 600.
    /// </summary>
    public const float PetScreenBoundMultiplier = 0.75f;
    public const float PetDefaultMaxTimeBetweenTaps = 0.3f;
    public const float TargetMaxDistance = 500f;
    public const float MinWalkWayLenght = 400f;
    /// <summary>
    /// The horizontal bounds are symmetric around PetCenterOfScene 0 and span 800 units;
    /// MinWalkWayLenght 400 is half that span and TargetMaxDistance 500 is more than half, so
    /// revisit both if the bounds change.
    /// </summary>
    public const float LeftMovementBound = -400f;
    public const float RightMovementBound = 400f;
    /// <summary>
    /// Shares the value -400 with LeftMovementBound but is a vertical position, so the two can be
    /// changed independently.
    /// </summary>
    public const float PetGroundY = -400f;
    public const float PetCenterOfScene = 0;

    #endregion

    #region replacement tags

    /// <summary>
    /// The markers are private, so callers reach them only through the three helpers below, and
    /// changing a marker changes every tag those helpers generate.
    /// </summary>
    private const string richTextBeginingTag = "{";
    private const string richTextEndingTag = "}";
    private const string replacementTag = "#";
    /// <summary>
    /// Puts the opening marker on both sides of the index, e.g. RichTextBeginingTag(2) gives "{2{"
    /// and RichTextBeginingTag(-1) gives "{-1{"; the braces come from the substituted constants, so
    /// interpolation treats them as plain text.
    /// </summary>
    public static string RichTextBeginingTag(int index) => ($"{richTextBeginingTag}{index}{richTextBeginingTag}");
    /// <summary>
    /// Puts the closing marker on both sides, e.g. RichTextEndingTag(2) gives "}2}", so the pair
    /// for index 2 reads "{2{" and "}2}".
    /// </summary>
    public static string RichTextEndingTag(int index) => ($"{richTextEndingTag}{index}{richTextEndingTag}");
    /// <summary>
    /// Prefixes the index with the hash marker, e.g. ReplacementTag(3) gives "#3"; note that "#1"
    /// is also the start of "#10", so a plain substring replace of "#1" also matches inside "#10".
    /// </summary>
    public static string ReplacementTag(int index) => ($"{replacementTag}{index}");

    #endregion

    #region replacement keys

    /// <summary>
    /// Slash-separated text keys under REWARDS, split into NAMES, NAMES_WITH_VALUES and
    /// DESCRIPTIONS, all ending in INVESTMENTS_INCOME.
    /// </summary>
    public const string InvestmentsIncomeBonusNameTag = "REWARDS/NAMES/INVESTMENTS_INCOME";
    public const string InvestmentsIncomeBonusNameWithValuesTag = "REWARDS/NAMES_WITH_VALUES/INVESTMENTS_INCOME";
    public const string InvestmentsIncomeDescriptionTag = "REWARDS/DESCRIPTIONS/INVESTMENTS_INCOME";
    public const string InvestmentIncomeGroupingIdentifier = "InvestmentIncomeGroupingIdentifier";

    #endregion

    #region Dynamics

    /// <summary>
    /// Scene object names and tags are matched as exact strings.
    /// </summary>
    public const string DynamicsParentName = "Dynamics";
    public const string SceneTapDetectorTag = "SceneTapDetector";
    public const string HudCoinTag = "HudCoin";
    public const string HudStarTag = "HudStar";
    public const string InvestmentIconTag = "InvestmentIcon";

    #endregion

    #region saves

    /// <summary>
    /// Cloud names and local folder names form separate sets, and each temp entry has its own name
    /// next to its regular counterpart; none carries a file extension.
    /// </summary>
    public const string CloudSavesDirectory = "saves";
    public const string CloudSavesPackageName = "saves_package";
    public const string TempCloudSavesPackageName = "temp_saves_package";
    public const string FolderWithSavesName = "Saves";
    public const string TempSavesFolder = "TempSaves";
    public const string FileWithValidationData = "savesValidation";
    public const string FileWithSaveVersionName = "saveInfo";
    public const string SharedGameSaveFileName = "sharedGameSave";
    /// <summary>
    /// Per-location save names sit alongside the shared, staging and tutorial names.
    /// </summary>
    public const string ItalySaveFileName = "italySave";
    public const string UsaSaveFileName = "usaSave";
    public const string ChinaSaveFileName = "chinaSave";
    public const string StagingFileName = "staging";
    public const string TutorialSaveFileName = "tutorialSave";

    #endregion

    #region saveVersions

    /// <summary>
    /// A string rather than a number, so versions compare as text, e.g. under ordinal comparison
    /// "Version10" sorts before "Version2".
    /// </summary>
    public const string SaveVersion1 = "Version1";

    #endregion

    #region GeneralCellsSettings

    public const float CellLoadingElementOffset = 0.04f;
    /// <summary>
    /// Every prefix below except UIElementPrefix ends in Cell, so a name built by appending reads,
    /// e.g., StoreItemCellPrefix + 3 gives "StoreItemCell3".
    /// </summary>
    public const string UIElementPrefix = "UIElement";
    public const string StoreItemCellPrefix = "StoreItemCell";
    public const string InvestmentCellPrefix = "InvestmentCell";
    public const string PetCellPrefix = "PetCell";
    public const string RestorationCellPrefix = "RestorationCell";
    public const string ExtraSceneriesCellPrefix = "ExtraSceneriesCell";
    public const string CountryAchievementCellPrefix = "CountryAchievementCell";
    public const string HelpersCellPrefix = "HelpersCell";
    public const string CookbookCellPrefix = "CookbookCell";
    public const string RecipeCellPrefix = "RecipeCell";
    public const string KitchenUpCellPrefix = "KitchenUpCell";
    public const string CkgCellPrefix = "CkgCell";
    public const string GlovesPurchasableCellPrefix = "GlovesPurchasableCell";
    public const string HatsPurchasableCellPrefix = "HatsPurchasableCell";
    public const string KnivesPurchasableCellPrefix = "KnivesPurchasableCell";
    public const string KnivesAchievableCellPrefix = "KnivesAchievableCell";
    public const string GlovesAchievableCellPrefix = "GlovesAchievableCell";
    public const string HatsAchievableCellPrefix = "HatsAchievableCell";
    public const string GeneralAchievementCellPrefix = "GeneralAchievementCell";
    public const string RestaurantDecorCellPrefix = "RestaurantDecorCell";
    public const string CheferyCellPrefix = "CheferyCell";
    public const string BlenderCellPrefix = "BlenderCell";

    #endregion

    #region PriceIds

    /// <summary>
    /// Price ids match by value, and RevealAllPotsPriceId holds "PotsReveal", so use the constant
    /// rather than retyping its name.
    /// </summary>
    public const string OnlineInvestmentPriceId = "OnlineInvestment";
    public const string OfflineInvestmentPriceId = "OfflineInvestment";
    public const string CustomizationPriceId = "Customization";
    public const string CheferyLevelUpgradePriceId = "CheferyLevelUpgrade";
    public const string RestorationWithStarsPriceId = "RestorationWithStars";
    public const string RevealAllPotsPriceId = "PotsReveal";
    public const string SkipOrDoublePriceId = "SkipOrDouble";

    #endregion

    #region Animation parameters

    public const float MenuCardOpeningDelay = 0.3f;

    #endregion

    #region soundVariableNames

    /// <summary>
    /// Keys for stored option values; renaming one leaves previously stored settings under the old
    /// key, where the new key no longer finds them.
    /// </summary>
    public const string MusicVariableNameInPrefs = "MusicOptions";
    public const string SoundVariableNameInPrefs = "SoundOptions";
    public const string NotificationsVariableNameInPrefs = "NotificationsOptions";

    #endregion

    #region music

    /// <summary>
    /// One music theme per location plus one for CoF, all under Audio/Music.
    /// </summary>
    public const string MusicItaly = "Audio/Music/theme_italy";
    public const string MusicChina = "Audio/Music/theme_china";
    public const string MusicUsa = "Audio/Music/theme_usa";
    public const string MusicCof = "Audio/Music/theme_cof";

    #endregion

    #region ambientsAndMiniGames

    /// <summary>
    /// Filed under Audio/SFXMedium, the same folder as the medium effects below.
    /// </summary>
    public const string SoundAmbientWcBoilingWater = "Audio/SFXMedium/wc_boiling_water";

    #endregion

    #region mediumSfx

    /// <summary>
    /// Medium effects all share the Audio/SFXMedium/ folder.
    /// </summary>
    public const string SoundSFXPurchaseStars = "Audio/SFXMedium/purchase_stars";
    public const string SoundSFXBlenderUpgrade = "Audio/SFXMedium/blender_upgrade";
    public const string SoundSFXCheferyUpgrade = "Audio/SFXMedium/chefery_level_up";
    public const string SoundSFXMissionCompleted = "Audio/SFXMedium/mission_completed";
    public const string SoundSFXPlatterStars = "Audio/SFXMedium/platter_stars";
    public const string SoundSFXPlatterCoinsSmall = "Audio/SFXMedium/platter_coins_small";
    public const string SoundSFXPlatterCoinsBig = "Audio/SFXMedium/platter_coins_big";
    public const string SoundSFXPlatterDown = "Audio/SFXMedium/platter_down";
    public const string SoundSFXPlatterOpen = "Audio/SFXMedium/platter_Open";
    public const string SoundSFXWcReveal = "Audio/SFXMedium/wc_reveal";
    public const string SoundSFXWcOpenPot = "Audio/SFXMedium/wc_open_pot";
    public const string SoundSFXDecorationChange = "Audio/SFXMedium/decoration_change";
    public const string SoundSFXPiniataPurchase = "Audio/SFXMedium/pinata_purchase";
    public const string SoundSFXTruck = "Audio/SFXMedium/truck";
    public const string SoundSFXMicrowave = "Audio/SFXMedium/microwave";
    public const string SoundSFXPhone = "Audio/SFXMedium/phone_ring";
    public const string SoundSFXRestoration = "Audio/SFXMedium/restoration";
    public const string SoundSFXPlane = "Audio/SFXMedium/plane_ambient";

    #endregion

    #region chopSfx

    /// <summary>
    /// Six chop sounds at indexes 0 to 5, so any index pick must stay below Count. The field is
    /// readonly but the List is not, so an Add or Remove changes it for every caller.
    /// </summary>
    public static readonly List<string> SoundSFXChops = new List<string>
    {
        "Audio/SFXSmall/chop1",
        "Audio/SFXSmall/chop2",
        "Audio/SFXSmall/chop3",
        "Audio/SFXSmall/chop4",
        "Audio/SFXSmall/chop5",
        "Audio/SFXSmall/chop6"
    };

    #endregion

    #region smallSfx

    /// <summary>
    /// Small effects and the cookie group below share the Audio/SFXSmall/ folder.
    /// </summary>
    public const string SoundSFXPurchaseCoins = "Audio/SFXSmall/purchase_coins";
    public const string SoundSFXMenuCellTap = "Audio/SFXSmall/menu_cell_tap";
    public const string SoundSFXPopupClose = "Audio/SFXSmall/popup_close";
    public const string SoundSFXPopupOpen = "Audio/SFXSmall/popup_open";
    public const string SoundSFXButtonClick = "Audio/SFXSmall/button_click";

    public const string SoundSFXCookieOpen = "Audio/SFXSmall/cookie_open";
    public const string SoundSFXCookieRoach = "Audio/SFXSmall/cookie_roach";
    public const string SoundSFXCookieTapped = "Audio/SFXSmall/cookie_tap";
    public const string SoundSFXCookieShow = "Audio/SFXSmall/cookies_hand_in";
    public const string SoundSFXPiniataHit = "Audio/SFXSmall/pinata_hit";
    public const string SoundSFXCockroach = "Audio/SFXSmall/cockroach";

    #endregion

    /// <summary>
    /// Components are 8-bit values divided by 255 (76, 201, 147), and the three-argument Color
    /// constructor sets alpha to 1. Color is a struct, so reading the field into a variable yields
    /// a copy.
    /// </summary>
    public static readonly UnityEngine.Color BaseGreenColor = new UnityEngine.Color(0.29803923f, 0.7882353f, 0.5764706f);
    public const int MinPasswordLength = 6;
}
