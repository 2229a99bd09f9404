/*
 * Builds the Italy set of achievements by appending ready-made achievement objects to the
 * inherited Achievements collection. Build is the only entry point here: it calls ten private
 * creator methods in a fixed sequence, and each creator just constructs objects and adds them,
 * with no return value and no branching. Every entry is tagged Country.italy and gets its display
 * text from ScriptLocalization properties, its goal identifiers from Constants.IdGoals cast to
 * int, and an icon path as a plain string. Multi-tier entries take parallel lists of goal ids,
 * names and thresholds whose positions must line up, and every threshold list in this file is in
 * ascending order.
 */
using System.Collections.Generic;
using I2.Loc;
using JetBrains.Annotations;
using UnityEngine;

/// <summary>
/// Holds no fields of its own; all state lives in the inherited Achievements collection, which this
/// class only appends to. Achievement types differ in constructor argument order: investment,
/// offline, every-investment, money and the three special entries take Country before the icon
/// path, while VisibleAchievement and SecretAchievement take the icon path before Country, so
/// copying a call between types needs care.
/// </summary>
public class ItalyAchievementSectionModel : AchievementsModel
{
    #region Build
    /// <summary>
    /// Appends in call order, so the sequence of calls below fixes the order of entries in
    /// Achievements: 25 investment entries first, then chefery, offline, every-investment, eight
    /// money entries, reinvestment, missions, the three special entries, cookies and finally
    /// microwave, 43 entries in total. Nothing here clears Achievements first, so a second call on
    /// the same instance would add a second copy of every entry.
    /// </summary>
    protected override void Build()
    {
        // Produces 25 entries, one per investment, each with five tiers.
        CreateInvestmentAchievements();
        CreateCheferyAchievements();
        CreateOfflineInvestment();
        CreateEveryInvestment();
        // Adds eight separate entries rather than one multi-tier entry, because each coin
        // threshold has its own MoneyAchievement.
        CreateMoneyAchievement();
        CreateReinvestmentAchievements();
        CreateMissionsAchievements();
        // Despite its name, this creator adds three unrelated single-goal entries, not only the
        // restaurant one.
        CreateOpenRestaurant();
        CreateCofAchievement();
        CreatePlayMicrowaveAchievements();
    }

    #region Investments

    /// <summary>
    /// Each of the 25 calls below follows the same shape: five goal ids, five localized tier names,
    /// the shared threshold list, the investment id cast to int, the localized investment title,
    /// Country.italy, then the icon path. Index i of the goal list, name list and threshold list
    /// describe the same tier, so tier 3 of any investment pairs goal LEVEL_3, name _3 and
    /// threshold 10. To add an investment, copy one whole block and keep all three lists at five
    /// items.
    /// </summary>
    private void CreateInvestmentAchievements()
    {
        // One List instance is handed to all 25 constructors rather than a fresh list for each, so
        // every investment gets the same tier thresholds 1, 5, 10, 25 and 50 in that order.
        // Editing an element here changes the tiers for every investment at once, and any mutation
        // of this list after construction would be visible to each entry that kept the reference.
        List<double> investmentPerLevelValue = new List<double>{1, 5, 10, 25, 50};

        // Every enum value is cast to int before it is passed, which removes the compiler's enum
        // type check; passing a value from the wrong enum, or a goal of the wrong investment,
        // still compiles, so each block's goal ids, names and Investments value must be matched by
        // hand.
        Achievements.Add(new InvestmentAchievement(
            new List<int>()
            {
                (int) Constants.IdGoals.ESPRESSO_MACHINE_LEVEL_1,
                (int) Constants.IdGoals.ESPRESSO_MACHINE_LEVEL_2,
                (int) Constants.IdGoals.ESPRESSO_MACHINE_LEVEL_3,
                (int) Constants.IdGoals.ESPRESSO_MACHINE_LEVEL_4,
                (int) Constants.IdGoals.ESPRESSO_MACHINE_LEVEL_5
            }, new List<string>()
            {
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.ESPRESSO_MACHINE_1,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.ESPRESSO_MACHINE_2,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.ESPRESSO_MACHINE_3,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.ESPRESSO_MACHINE_4,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.ESPRESSO_MACHINE_5
            }, investmentPerLevelValue, (int) Investments.ESPRESSO_MACHINE,
            ScriptLocalization.INVESTMENTS_ITALY.ESPRESSO_MACHINE, Country.italy,
            "Menu/Achievements/Icons/Italy/Investments/menu_achievements_icon_Espresso Machine"));
        // Goal names, localization keys and the Investments value all use the HERB_GARDENING stem;
        // only the icon path spells it with a space and mixed case, and that string has to match
        // the asset path exactly, including case and spaces.
        Achievements.Add(new InvestmentAchievement(
            new List<int>()
            {
                (int) Constants.IdGoals.HERB_GARDENING_LEVEL_1,
                (int) Constants.IdGoals.HERB_GARDENING_LEVEL_2,
                (int) Constants.IdGoals.HERB_GARDENING_LEVEL_3,
                (int) Constants.IdGoals.HERB_GARDENING_LEVEL_4,
                (int) Constants.IdGoals.HERB_GARDENING_LEVEL_5
            }, new List<string>()
            {
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.HERB_GARDENING_1,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.HERB_GARDENING_2,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.HERB_GARDENING_3,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.HERB_GARDENING_4,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.HERB_GARDENING_5
            }, investmentPerLevelValue, (int) Investments.HERB_GARDENING,
            ScriptLocalization.INVESTMENTS_ITALY.HERB_GARDENING, Country.italy,
            "Menu/Achievements/Icons/Italy/Investments/menu_achievements_icon_Herb Gardening"));
        // The icon path uses ChickenEcoFarm while the enum and keys use CHICKEN_ECOFARM; the path
        // is a literal string, so renaming constants does not update it.
        Achievements.Add(new InvestmentAchievement(
            new List<int>()
            {
                (int) Constants.IdGoals.CHICKEN_ECOFARM_LEVEL_1,
                (int) Constants.IdGoals.CHICKEN_ECOFARM_LEVEL_2,
                (int) Constants.IdGoals.CHICKEN_ECOFARM_LEVEL_3,
                (int) Constants.IdGoals.CHICKEN_ECOFARM_LEVEL_4,
                (int) Constants.IdGoals.CHICKEN_ECOFARM_LEVEL_5
            }, new List<string>()
            {
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.CHICKEN_ECOFARM_1,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.CHICKEN_ECOFARM_2,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.CHICKEN_ECOFARM_3,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.CHICKEN_ECOFARM_4,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.CHICKEN_ECOFARM_5
            }, investmentPerLevelValue, (int) Investments.CHICKEN_ECOFARM,
            ScriptLocalization.INVESTMENTS_ITALY.CHICKEN_ECOFARM, Country.italy,
            "Menu/Achievements/Icons/Italy/Investments/menu_achievements_icon_ChickenEcoFarm"));
        // The goal ids and the Investments value are spelled BREAD_STICKS_MANUFACTURE, but the
        // localization keys are BREADSTICKS_MANUFACTURE; searching for one spelling will not find
        // the other.
        Achievements.Add(new InvestmentAchievement(
            new List<int>()
            {
                (int) Constants.IdGoals.BREAD_STICKS_MANUFACTURE_LEVEL_1,
                (int) Constants.IdGoals.BREAD_STICKS_MANUFACTURE_LEVEL_2,
                (int) Constants.IdGoals.BREAD_STICKS_MANUFACTURE_LEVEL_3,
                (int) Constants.IdGoals.BREAD_STICKS_MANUFACTURE_LEVEL_4,
                (int) Constants.IdGoals.BREAD_STICKS_MANUFACTURE_LEVEL_5
            }, new List<string>()
            {
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.BREADSTICKS_MANUFACTURE_1,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.BREADSTICKS_MANUFACTURE_2,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.BREADSTICKS_MANUFACTURE_3,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.BREADSTICKS_MANUFACTURE_4,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.BREADSTICKS_MANUFACTURE_5
            }, investmentPerLevelValue, (int) Investments.BREAD_STICKS_MANUFACTURE,
            ScriptLocalization.INVESTMENTS_ITALY.BREADSTICKS_MANUFACTURE, Country.italy,
            "Menu/Achievements/Icons/Italy/Investments/menu_achievements_icon_BreadSticksManufacture"));
        // The trailing comma after the fifth goal id is allowed by C# collection initializer
        // syntax and adds no sixth element; the list still has five items, aligned with the five
        // names and thresholds.
        Achievements.Add(new InvestmentAchievement(
            new List<int>()
            {
                (int) Constants.IdGoals.TOMATO_FIELDS_LEVEL_1,
                (int) Constants.IdGoals.TOMATO_FIELDS_LEVEL_2,
                (int) Constants.IdGoals.TOMATO_FIELDS_LEVEL_3,
                (int) Constants.IdGoals.TOMATO_FIELDS_LEVEL_4,
                (int) Constants.IdGoals.TOMATO_FIELDS_LEVEL_5,
            }, new List<string>()
            {
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.TOMATO_FIELDS_1,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.TOMATO_FIELDS_2,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.TOMATO_FIELDS_3,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.TOMATO_FIELDS_4,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.TOMATO_FIELDS_5
            }, investmentPerLevelValue, (int) Investments.TOMATO_FIELDS,
            ScriptLocalization.INVESTMENTS_ITALY.TOMATO_FIELDS, Country.italy,
            "Menu/Achievements/Icons/Italy/Investments/menu_achievements_icon_TomatoFields"));
        // Same five-tier layout as the other investments, so DESSERT_PRODUCTION_LEVEL_1 through
        // LEVEL_5 line up with thresholds 1 through 50.
        Achievements.Add(new InvestmentAchievement(
            new List<int>()
            {
                (int) Constants.IdGoals.DESSERT_PRODUCTION_LEVEL_1,
                (int) Constants.IdGoals.DESSERT_PRODUCTION_LEVEL_2,
                (int) Constants.IdGoals.DESSERT_PRODUCTION_LEVEL_3,
                (int) Constants.IdGoals.DESSERT_PRODUCTION_LEVEL_4,
                (int) Constants.IdGoals.DESSERT_PRODUCTION_LEVEL_5
            }, new List<string>()
            {
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.DESSERT_PRODUCTION_1,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.DESSERT_PRODUCTION_2,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.DESSERT_PRODUCTION_3,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.DESSERT_PRODUCTION_4,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.DESSERT_PRODUCTION_5
            }, investmentPerLevelValue, (int) Investments.DESSERT_PRODUCTION,
            ScriptLocalization.INVESTMENTS_ITALY.DESSERT_PRODUCTION, Country.italy,
            "Menu/Achievements/Icons/Italy/Investments/menu_achievements_icon_DessertProduction"));
        // Icon file name HerdofSheep uses a lowercase "of", unlike the mixed case of most other
        // icon names; keep it exactly as written unless the asset is renamed too.
        Achievements.Add(new InvestmentAchievement(
            new List<int>()
            {
                (int) Constants.IdGoals.HERD_OF_SHEEP_LEVEL_1,
                (int) Constants.IdGoals.HERD_OF_SHEEP_LEVEL_2,
                (int) Constants.IdGoals.HERD_OF_SHEEP_LEVEL_3,
                (int) Constants.IdGoals.HERD_OF_SHEEP_LEVEL_4,
                (int) Constants.IdGoals.HERD_OF_SHEEP_LEVEL_5
            }, new List<string>()
            {
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.HERD_OF_SHEEP_1,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.HERD_OF_SHEEP_2,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.HERD_OF_SHEEP_3,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.HERD_OF_SHEEP_4,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.HERD_OF_SHEEP_5
            }, investmentPerLevelValue, (int) Investments.HERD_OF_SHEEP,
            ScriptLocalization.INVESTMENTS_ITALY.HERD_OF_SHEEP, Country.italy,
            "Menu/Achievements/Icons/Italy/Investments/menu_achievements_icon_HerdofSheep"));
        // Same layout; the investment id passed is Investments.PIZZA_DOUGH_FACTORY cast to int.
        Achievements.Add(new InvestmentAchievement(
            new List<int>()
            {
                (int) Constants.IdGoals.PIZZA_DOUGH_FACTORY_LEVEL_1,
                (int) Constants.IdGoals.PIZZA_DOUGH_FACTORY_LEVEL_2,
                (int) Constants.IdGoals.PIZZA_DOUGH_FACTORY_LEVEL_3,
                (int) Constants.IdGoals.PIZZA_DOUGH_FACTORY_LEVEL_4,
                (int) Constants.IdGoals.PIZZA_DOUGH_FACTORY_LEVEL_5
            }, new List<string>()
            {
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.PIZZA_DOUGH_FACTORY_1,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.PIZZA_DOUGH_FACTORY_2,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.PIZZA_DOUGH_FACTORY_3,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.PIZZA_DOUGH_FACTORY_4,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.PIZZA_DOUGH_FACTORY_5
            }, investmentPerLevelValue, (int) Investments.PIZZA_DOUGH_FACTORY,
            ScriptLocalization.INVESTMENTS_ITALY.PIZZA_DOUGH_FACTORY, Country.italy,
            "Menu/Achievements/Icons/Italy/Investments/menu_achievements_icon_PizzaDoughFactory"));
        // The icon path contains an apostrophe inside the string literal; it needs no escaping in
        // a regular C# string, but it must match the asset name character for character.
        Achievements.Add(new InvestmentAchievement(
            new List<int>()
            {
                (int) Constants.IdGoals.VINEYARD_IN_VAL_DORCIA_LEVEL_1,
                (int) Constants.IdGoals.VINEYARD_IN_VAL_DORCIA_LEVEL_2,
                (int) Constants.IdGoals.VINEYARD_IN_VAL_DORCIA_LEVEL_3,
                (int) Constants.IdGoals.VINEYARD_IN_VAL_DORCIA_LEVEL_4,
                (int) Constants.IdGoals.VINEYARD_IN_VAL_DORCIA_LEVEL_5
            }, new List<string>()
            {
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.VINEYARD_IN_VAL_DORCIA_1,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.VINEYARD_IN_VAL_DORCIA_2,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.VINEYARD_IN_VAL_DORCIA_3,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.VINEYARD_IN_VAL_DORCIA_4,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.VINEYARD_IN_VAL_DORCIA_5
            }, investmentPerLevelValue, (int) Investments.VINEYARD_IN_VAL_DORCIA,
            ScriptLocalization.INVESTMENTS_ITALY.VINEYARD_IN_VAL_DORCIA, Country.italy,
            "Menu/Achievements/Icons/Italy/Investments/menu_achievements_icon_VineyardinVald'Orcia"));
        // The trailing comma after the fifth name is again only syntax and does not add an
        // element, so this entry still has five names for five goals.
        Achievements.Add(new InvestmentAchievement(
            new List<int>()
            {
                (int) Constants.IdGoals.WHEAT_FARMS_LEVEL_1,
                (int) Constants.IdGoals.WHEAT_FARMS_LEVEL_2,
                (int) Constants.IdGoals.WHEAT_FARMS_LEVEL_3,
                (int) Constants.IdGoals.WHEAT_FARMS_LEVEL_4,
                (int) Constants.IdGoals.WHEAT_FARMS_LEVEL_5
            }, new List<string>()
            {
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.WHEAT_FARMS_1,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.WHEAT_FARMS_2,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.WHEAT_FARMS_3,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.WHEAT_FARMS_4,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.WHEAT_FARMS_5,
            }, investmentPerLevelValue, (int) Investments.WHEAT_FARMS,
            ScriptLocalization.INVESTMENTS_ITALY.WHEAT_FARMS, Country.italy,
            "Menu/Achievements/Icons/Italy/Investments/menu_achievements_icon_WheatFarms"));
        // Same layout; tier names BAKERS_SHOP_1 to _5 pair with goals BAKERS_SHOP_LEVEL_1 to _5.
        Achievements.Add(new InvestmentAchievement(
            new List<int>()
            {
                (int) Constants.IdGoals.BAKERS_SHOP_LEVEL_1,
                (int) Constants.IdGoals.BAKERS_SHOP_LEVEL_2,
                (int) Constants.IdGoals.BAKERS_SHOP_LEVEL_3,
                (int) Constants.IdGoals.BAKERS_SHOP_LEVEL_4,
                (int) Constants.IdGoals.BAKERS_SHOP_LEVEL_5
            }, new List<string>()
            {
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.BAKERS_SHOP_1,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.BAKERS_SHOP_2,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.BAKERS_SHOP_3,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.BAKERS_SHOP_4,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.BAKERS_SHOP_5
            }, investmentPerLevelValue, (int) Investments.BAKERS_SHOP,
            ScriptLocalization.INVESTMENTS_ITALY.BAKERS_SHOP, Country.italy,
            "Menu/Achievements/Icons/Italy/Investments/menu_achievements_icon_BakersShop"));
        // Same layout, keyed by Investments.CANDY_STORE.
        Achievements.Add(new InvestmentAchievement(
            new List<int>()
            {
                (int) Constants.IdGoals.CANDY_STORE_LEVEL_1,
                (int) Constants.IdGoals.CANDY_STORE_LEVEL_2,
                (int) Constants.IdGoals.CANDY_STORE_LEVEL_3,
                (int) Constants.IdGoals.CANDY_STORE_LEVEL_4,
                (int) Constants.IdGoals.CANDY_STORE_LEVEL_5
            }, new List<string>()
            {
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.CANDY_STORE_1,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.CANDY_STORE_2,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.CANDY_STORE_3,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.CANDY_STORE_4,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.CANDY_STORE_5
            }, investmentPerLevelValue, (int) Investments.CANDY_STORE,
            ScriptLocalization.INVESTMENTS_ITALY.CANDY_STORE, Country.italy,
            "Menu/Achievements/Icons/Italy/Investments/menu_achievements_icon_CandyStore"));
        // Same layout, keyed by Investments.TORTELLINI_FACTORY.
        Achievements.Add(new InvestmentAchievement(
            new List<int>()
            {
                (int) Constants.IdGoals.TORTELLINI_FACTORY_LEVEL_1,
                (int) Constants.IdGoals.TORTELLINI_FACTORY_LEVEL_2,
                (int) Constants.IdGoals.TORTELLINI_FACTORY_LEVEL_3,
                (int) Constants.IdGoals.TORTELLINI_FACTORY_LEVEL_4,
                (int) Constants.IdGoals.TORTELLINI_FACTORY_LEVEL_5
            }, new List<string>()
            {
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.TORTELLINI_FACTORY_1,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.TORTELLINI_FACTORY_2,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.TORTELLINI_FACTORY_3,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.TORTELLINI_FACTORY_4,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.TORTELLINI_FACTORY_5
            }, investmentPerLevelValue, (int) Investments.TORTELLINI_FACTORY,
            ScriptLocalization.INVESTMENTS_ITALY.TORTELLINI_FACTORY, Country.italy,
            "Menu/Achievements/Icons/Italy/Investments/menu_achievements_icon_TortelliniFactory"));
        // Same layout, keyed by Investments.FISHER_BOATS.
        Achievements.Add(new InvestmentAchievement(
            new List<int>()
            {
                (int) Constants.IdGoals.FISHER_BOATS_LEVEL_1,
                (int) Constants.IdGoals.FISHER_BOATS_LEVEL_2,
                (int) Constants.IdGoals.FISHER_BOATS_LEVEL_3,
                (int) Constants.IdGoals.FISHER_BOATS_LEVEL_4,
                (int) Constants.IdGoals.FISHER_BOATS_LEVEL_5
            }, new List<string>()
            {
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.FISHER_BOATS_1,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.FISHER_BOATS_2,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.FISHER_BOATS_3,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.FISHER_BOATS_4,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.FISHER_BOATS_5
            }, investmentPerLevelValue, (int) Investments.FISHER_BOATS,
            ScriptLocalization.INVESTMENTS_ITALY.FISHER_BOATS, Country.italy,
            "Menu/Achievements/Icons/Italy/Investments/menu_achievements_icon_FisherBoats"));
        // Same layout, keyed by Investments.PRAWN_FARMING.
        Achievements.Add(new InvestmentAchievement(
            new List<int>()
            {
                (int) Constants.IdGoals.PRAWN_FARMING_LEVEL_1,
                (int) Constants.IdGoals.PRAWN_FARMING_LEVEL_2,
                (int) Constants.IdGoals.PRAWN_FARMING_LEVEL_3,
                (int) Constants.IdGoals.PRAWN_FARMING_LEVEL_4,
                (int) Constants.IdGoals.PRAWN_FARMING_LEVEL_5
            }, new List<string>()
            {
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.PRAWN_FARMING_1,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.PRAWN_FARMING_2,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.PRAWN_FARMING_3,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.PRAWN_FARMING_4,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.PRAWN_FARMING_5
            }, investmentPerLevelValue, (int) Investments.PRAWN_FARMING,
            ScriptLocalization.INVESTMENTS_ITALY.PRAWN_FARMING, Country.italy,
            "Menu/Achievements/Icons/Italy/Investments/menu_achievements_icon_PrawnFarming"));
        // Same layout, keyed by Investments.PARMESAN_FACTORY.
        Achievements.Add(new InvestmentAchievement(
            new List<int>()
            {
                (int) Constants.IdGoals.PARMESAN_FACTORY_LEVEL_1,
                (int) Constants.IdGoals.PARMESAN_FACTORY_LEVEL_2,
                (int) Constants.IdGoals.PARMESAN_FACTORY_LEVEL_3,
                (int) Constants.IdGoals.PARMESAN_FACTORY_LEVEL_4,
                (int) Constants.IdGoals.PARMESAN_FACTORY_LEVEL_5
            }, new List<string>()
            {
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.PARMESAN_FACTORY_1,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.PARMESAN_FACTORY_2,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.PARMESAN_FACTORY_3,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.PARMESAN_FACTORY_4,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.PARMESAN_FACTORY_5
            }, investmentPerLevelValue, (int) Investments.PARMESAN_FACTORY,
            ScriptLocalization.INVESTMENTS_ITALY.PARMESAN_FACTORY, Country.italy,
            "Menu/Achievements/Icons/Italy/Investments/menu_achievements_icon_ParmesanFactory"));
        // Same layout, keyed by Investments.PINK_PIG_FARM.
        Achievements.Add(new InvestmentAchievement(
            new List<int>()
            {
                (int) Constants.IdGoals.PINK_PIG_FARM_LEVEL_1,
                (int) Constants.IdGoals.PINK_PIG_FARM_LEVEL_2,
                (int) Constants.IdGoals.PINK_PIG_FARM_LEVEL_3,
                (int) Constants.IdGoals.PINK_PIG_FARM_LEVEL_4,
                (int) Constants.IdGoals.PINK_PIG_FARM_LEVEL_5
            }, new List<string>()
            {
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.PINK_PIG_FARM_1,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.PINK_PIG_FARM_2,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.PINK_PIG_FARM_3,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.PINK_PIG_FARM_4,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.PINK_PIG_FARM_5
            }, investmentPerLevelValue, (int) Investments.PINK_PIG_FARM,
            ScriptLocalization.INVESTMENTS_ITALY.PINK_PIG_FARM, Country.italy,
            "Menu/Achievements/Icons/Italy/Investments/menu_achievements_icon_PinkPigFarm"));
        // Same layout, keyed by Investments.PROSCIUTTO_MANUFACTURE.
        Achievements.Add(new InvestmentAchievement(
            new List<int>()
            {
                (int) Constants.IdGoals.PROSCIUTTO_MANUFACTURE_LEVEL_1,
                (int) Constants.IdGoals.PROSCIUTTO_MANUFACTURE_LEVEL_2,
                (int) Constants.IdGoals.PROSCIUTTO_MANUFACTURE_LEVEL_3,
                (int) Constants.IdGoals.PROSCIUTTO_MANUFACTURE_LEVEL_4,
                (int) Constants.IdGoals.PROSCIUTTO_MANUFACTURE_LEVEL_5
            }, new List<string>()
            {
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.PROSCIUTTO_MANUFACTURE_1,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.PROSCIUTTO_MANUFACTURE_2,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.PROSCIUTTO_MANUFACTURE_3,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.PROSCIUTTO_MANUFACTURE_4,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.PROSCIUTTO_MANUFACTURE_5
            }, investmentPerLevelValue, (int) Investments.PROSCIUTTO_MANUFACTURE,
            ScriptLocalization.INVESTMENTS_ITALY.PROSCIUTTO_MANUFACTURE, Country.italy,
            "Menu/Achievements/Icons/Italy/Investments/menu_achievements_icon_ProsciuttoManufacture"));
        // Same layout, keyed by Investments.ICE_CREAM_PARLOR.
        Achievements.Add(new InvestmentAchievement(
            new List<int>()
            {
                (int) Constants.IdGoals.ICE_CREAM_PARLOR_LEVEL_1,
                (int) Constants.IdGoals.ICE_CREAM_PARLOR_LEVEL_2,
                (int) Constants.IdGoals.ICE_CREAM_PARLOR_LEVEL_3,
                (int) Constants.IdGoals.ICE_CREAM_PARLOR_LEVEL_4,
                (int) Constants.IdGoals.ICE_CREAM_PARLOR_LEVEL_5
            }, new List<string>()
            {
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.ICE_CREAM_PARLOR_1,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.ICE_CREAM_PARLOR_2,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.ICE_CREAM_PARLOR_3,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.ICE_CREAM_PARLOR_4,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.ICE_CREAM_PARLOR_5
            }, investmentPerLevelValue, (int) Investments.ICE_CREAM_PARLOR,
            ScriptLocalization.INVESTMENTS_ITALY.ICE_CREAM_PARLOR, Country.italy,
            "Menu/Achievements/Icons/Italy/Investments/menu_achievements_icon_IceCreamParlor"));
        // Same layout, keyed by Investments.DAIRY_COOPERATIVE.
        Achievements.Add(new InvestmentAchievement(
            new List<int>()
            {
                (int) Constants.IdGoals.DAIRY_COOPERATIVE_LEVEL_1,
                (int) Constants.IdGoals.DAIRY_COOPERATIVE_LEVEL_2,
                (int) Constants.IdGoals.DAIRY_COOPERATIVE_LEVEL_3,
                (int) Constants.IdGoals.DAIRY_COOPERATIVE_LEVEL_4,
                (int) Constants.IdGoals.DAIRY_COOPERATIVE_LEVEL_5
            }, new List<string>()
            {
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.DAIRY_COOPERATIVE_1,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.DAIRY_COOPERATIVE_2,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.DAIRY_COOPERATIVE_3,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.DAIRY_COOPERATIVE_4,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.DAIRY_COOPERATIVE_5
            }, investmentPerLevelValue, (int) Investments.DAIRY_COOPERATIVE,
            ScriptLocalization.INVESTMENTS_ITALY.DAIRY_COOPERATIVE, Country.italy,
            "Menu/Achievements/Icons/Italy/Investments/menu_achievements_icon_DairyCooperative"));
        // Same layout, keyed by Investments.PASTA_PRODUCTION.
        Achievements.Add(new InvestmentAchievement(
            new List<int>()
            {
                (int) Constants.IdGoals.PASTA_PRODUCTION_LEVEL_1,
                (int) Constants.IdGoals.PASTA_PRODUCTION_LEVEL_2,
                (int) Constants.IdGoals.PASTA_PRODUCTION_LEVEL_3,
                (int) Constants.IdGoals.PASTA_PRODUCTION_LEVEL_4,
                (int) Constants.IdGoals.PASTA_PRODUCTION_LEVEL_5
            }, new List<string>()
            {
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.PASTA_PRODUCTION_1,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.PASTA_PRODUCTION_2,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.PASTA_PRODUCTION_3,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.PASTA_PRODUCTION_4,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.PASTA_PRODUCTION_5
            }, investmentPerLevelValue, (int) Investments.PASTA_PRODUCTION,
            ScriptLocalization.INVESTMENTS_ITALY.PASTA_PRODUCTION, Country.italy,
            "Menu/Achievements/Icons/Italy/Investments/menu_achievements_icon_PastaProduction"));
        // Same layout, keyed by Investments.OLIVE_FARM.
        Achievements.Add(new InvestmentAchievement(
            new List<int>()
            {
                (int) Constants.IdGoals.OLIVE_FARM_LEVEL_1,
                (int) Constants.IdGoals.OLIVE_FARM_LEVEL_2,
                (int) Constants.IdGoals.OLIVE_FARM_LEVEL_3,
                (int) Constants.IdGoals.OLIVE_FARM_LEVEL_4,
                (int) Constants.IdGoals.OLIVE_FARM_LEVEL_5
            }, new List<string>()
            {
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.OLIVE_FARM_1,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.OLIVE_FARM_2,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.OLIVE_FARM_3,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.OLIVE_FARM_4,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.OLIVE_FARM_5
            }, investmentPerLevelValue, (int) Investments.OLIVE_FARM,
            ScriptLocalization.INVESTMENTS_ITALY.OLIVE_FARM, Country.italy,
            "Menu/Achievements/Icons/Italy/Investments/menu_achievements_icon_OliveFarm"));
        // Same layout, keyed by Investments.SPARKLING_WATER.
        Achievements.Add(new InvestmentAchievement(
            new List<int>()
            {
                (int) Constants.IdGoals.SPARKLING_WATER_LEVEL_1,
                (int) Constants.IdGoals.SPARKLING_WATER_LEVEL_2,
                (int) Constants.IdGoals.SPARKLING_WATER_LEVEL_3,
                (int) Constants.IdGoals.SPARKLING_WATER_LEVEL_4,
                (int) Constants.IdGoals.SPARKLING_WATER_LEVEL_5
            }, new List<string>()
            {
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.SPARKLING_WATER_1,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.SPARKLING_WATER_2,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.SPARKLING_WATER_3,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.SPARKLING_WATER_4,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.SPARKLING_WATER_5
            }, investmentPerLevelValue, (int) Investments.SPARKLING_WATER,
            ScriptLocalization.INVESTMENTS_ITALY.SPARKLING_WATER, Country.italy,
            "Menu/Achievements/Icons/Italy/Investments/menu_achievements_icon_SparklingWater"));
        // Same layout, keyed by Investments.EXTRA_VIRGIN_OLIVE_OIL.
        Achievements.Add(new InvestmentAchievement(
            new List<int>()
            {
                (int) Constants.IdGoals.EXTRA_VIRGIN_OLIVE_OIL_LEVEL_1,
                (int) Constants.IdGoals.EXTRA_VIRGIN_OLIVE_OIL_LEVEL_2,
                (int) Constants.IdGoals.EXTRA_VIRGIN_OLIVE_OIL_LEVEL_3,
                (int) Constants.IdGoals.EXTRA_VIRGIN_OLIVE_OIL_LEVEL_4,
                (int) Constants.IdGoals.EXTRA_VIRGIN_OLIVE_OIL_LEVEL_5
            }, new List<string>()
            {
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.EXTRA_VIRGIN_OLIVE_OIL_1,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.EXTRA_VIRGIN_OLIVE_OIL_2,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.EXTRA_VIRGIN_OLIVE_OIL_3,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.EXTRA_VIRGIN_OLIVE_OIL_4,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.EXTRA_VIRGIN_OLIVE_OIL_5
            }, investmentPerLevelValue, (int) Investments.EXTRA_VIRGIN_OLIVE_OIL,
            ScriptLocalization.INVESTMENTS_ITALY.EXTRA_VIRGIN_OLIVE_OIL, Country.italy,
            "Menu/Achievements/Icons/Italy/Investments/menu_achievements_icon_ExtraVirginOliveOil"));
        // Last of the 25 investment entries; its icon file name Trufflecompany has a lowercase
        // "c", unlike the other mixed-case names.
        Achievements.Add(new InvestmentAchievement(
            new List<int>()
            {
                (int) Constants.IdGoals.TRUFFLE_COMPANY_LEVEL_1,
                (int) Constants.IdGoals.TRUFFLE_COMPANY_LEVEL_2,
                (int) Constants.IdGoals.TRUFFLE_COMPANY_LEVEL_3,
                (int) Constants.IdGoals.TRUFFLE_COMPANY_LEVEL_4,
                (int) Constants.IdGoals.TRUFFLE_COMPANY_LEVEL_5
            }, new List<string>()
            {
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.TRUFFLE_COMPANY_1,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.TRUFFLE_COMPANY_2,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.TRUFFLE_COMPANY_3,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.TRUFFLE_COMPANY_4,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.TRUFFLE_COMPANY_5
            }, investmentPerLevelValue, (int) Investments.TRUFFLE_COMPANY,
            ScriptLocalization.INVESTMENTS_ITALY.TRUFFLE_COMPANY, Country.italy,
            "Menu/Achievements/Icons/Italy/Investments/menu_achievements_icon_Trufflecompany"));
    }

    #endregion

    /// <summary>
    /// Adds one three-tier VisibleAchievement driven by the CheferyLevelUpgrade event type.
    /// </summary>
    private void CreateCheferyAchievements()
    {
        // The goal ids, thresholds and names line up by position: goal CHEFERY_LEVEL_25 pairs with
        // threshold 25 and name CHEFERY_LEVEL_1, goal 43 with 43 and name _2, goal 75 with 75 and
        // name _3. The threshold values repeat the numbers in the goal names, so changing one
        // without the other leaves them out of step. The unlock text comes from
        // ACHIEVEMENTS_ALL_UNLOCKS, not an Italy-specific group.
        Achievements.Add(new VisibleAchievement(
            new List<InternalEventType>()
            {
                InternalEventType.CheferyLevelUpgrade
            },
            new List<int>()
            {
                (int) Constants.IdGoals.CHEFERY_LEVEL_25,
                (int) Constants.IdGoals.CHEFERY_LEVEL_43,
                (int) Constants.IdGoals.CHEFERY_LEVEL_75,
            }, new List<double>() {25, 43, 75},
            new List<string>()
            {
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.CHEFERY_LEVEL_1,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.CHEFERY_LEVEL_2,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.CHEFERY_LEVEL_3
            }, ScriptLocalization.ACHIEVEMENTS_ALL_UNLOCKS.CHEFERY_LEVEL,
            "Menu/Achievements/Icons/Italy/Other/menu_achievements_icon_Cheferylvl", Country.italy)
        );
    }

    /// <summary>
    /// Adds a single InvestmentOfflineAchievement with one goal id and no tier lists.
    /// </summary>
    private void CreateOfflineInvestment()
    {
        // Arguments are the goal id, the numbers 5 and 25, the name, Country.italy and the icon
        // path; 25 equals the count of investment entries added by CreateInvestmentAchievements,
        // so anyone changing that count should check whether this value depends on it.
        Achievements.Add(new InvestmentOfflineAchievement(
            (int) Constants.IdGoals.INVESTMENTS_OFFLINE, 5, 25,
            // ReSharper disable once InconsistentNaming
            ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.ONE_HASH_COM, Country.italy,
            "Menu/Achievements/Icons/Italy/Other/menu_achievements_icon_AllInvestments-toOfflineLevel5"));
    }

    /// <summary>
    /// Adds one five-tier InvestmentEveryAchievement.
    /// </summary>
    private void CreateEveryInvestment()
    {
        // The five goal ids, five names and thresholds 3, 6, 17, 30, 45 line up by position, so
        // tier 3 pairs INVESTMENTS_LVL_5_3, name INVESTMENTS_3 and threshold 17. The extra 25
        // after the threshold list again equals the number of investment entries registered above.
        Achievements.Add(new InvestmentEveryAchievement(
            new List<int>()
            {
                (int) Constants.IdGoals.INVESTMENTS_LVL_5_1, (int) Constants.IdGoals.INVESTMENTS_LVL_5_2,
                (int) Constants.IdGoals.INVESTMENTS_LVL_5_3, (int) Constants.IdGoals.INVESTMENTS_LVL_5_4,
                (int) Constants.IdGoals.INVESTMENTS_LVL_5_5
            }, new List<string>()
            {
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.INVESTMENTS_1,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.INVESTMENTS_2,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.INVESTMENTS_3,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.INVESTMENTS_4,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.INVESTMENTS_5
            }, new List<double>() {3, 6, 17, 30, 45}, 25, Country.italy,
            "Menu/Achievements/Icons/Italy/Other/menu_achievements_icon_3ofEverynvestment")
        );
    }

    /// <summary>
    /// Adds eight one-goal MoneyAchievement entries with rising thresholds; every one shares the
    /// same unlock text COINS and secret text MONEYS, and they differ only in goal id, threshold,
    /// name and icon.
    /// </summary>
    private void CreateMoneyAchievement()
    {
        // Argument order is goal id, threshold, name, unlock text, secret text, Country, icon
        // path; here the threshold is 753.
        Achievements.Add(new MoneyAchievement(
            (int) Constants.IdGoals.COINS_753, 753, ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.COINS_1,
            ScriptLocalization.ACHIEVEMENTS_ALL_UNLOCKS.COINS, ScriptLocalization.ACHIEVEMENTS_ITALY_SECRET.MONEYS,
            Country.italy, "Menu/Achievements/Icons/Italy/Other/menu_achievements_icon_753Coins"
        ));
        // Threshold 490110; its icon name is not derived from the number, unlike the first entry.
        Achievements.Add(new MoneyAchievement(
            (int) Constants.IdGoals.COINS_490110, 490110, ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.COINS_2,
            ScriptLocalization.ACHIEVEMENTS_ALL_UNLOCKS.COINS, ScriptLocalization.ACHIEVEMENTS_ITALY_SECRET.MONEYS,
            Country.italy, "Menu/Achievements/Icons/Italy/Other/menu_achievements_icon_AleaIactaEst"
        ));
        // Threshold 7777777, still within int range like the next two integer literals.
        Achievements.Add(new MoneyAchievement(
            (int) Constants.IdGoals.COINS_7777777, 7777777, ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.COINS_3,
            ScriptLocalization.ACHIEVEMENTS_ALL_UNLOCKS.COINS, ScriptLocalization.ACHIEVEMENTS_ITALY_SECRET.MONEYS,
            Country.italy,
            "Menu/Achievements/Icons/Italy/Other/menu_achievements_icon_7777777"
        ));
        // Threshold 88888888.
        Achievements.Add(new MoneyAchievement(
            (int) Constants.IdGoals.COINS_88888888, 88888888, ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.COINS_4,
            ScriptLocalization.ACHIEVEMENTS_ALL_UNLOCKS.COINS, ScriptLocalization.ACHIEVEMENTS_ITALY_SECRET.MONEYS,
            Country.italy, "Menu/Achievements/Icons/Italy/Other/menu_achievements_icon_PerfectionofInfinity"
        ));
        // Threshold 1234567891 is below int.MaxValue (2147483647), so the plain integer literal
        // compiles as int.
        Achievements.Add(new MoneyAchievement(
            (int) Constants.IdGoals.COINS_1234567891, 1234567891, ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.COINS_5,
            ScriptLocalization.ACHIEVEMENTS_ALL_UNLOCKS.COINS, ScriptLocalization.ACHIEVEMENTS_ITALY_SECRET.MONEYS,
            Country.italy, "Menu/Achievements/Icons/Italy/Other/menu_achievements_icon_Youcancount"
        ));
        // The threshold is written with an exponent, so it is a double literal; 3.14E+19 is above
        // long.MaxValue (about 9.22E+18), so a double is needed to hold this magnitude. Above 2^53
        // a double cannot represent every integer, so this value and the next two are stored as
        // the nearest representable double.
        Achievements.Add(new MoneyAchievement(
            (int) Constants.IdGoals.COINS_314, 3.141592653589793E+19, ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.COINS_6,
            ScriptLocalization.ACHIEVEMENTS_ALL_UNLOCKS.COINS, ScriptLocalization.ACHIEVEMENTS_ITALY_SECRET.MONEYS,
            Country.italy, "Menu/Achievements/Icons/Italy/Other/menu_achievements_icon_314"
        ));
        // Double literal around 1.12E+23, again beyond the range of long and stored as the nearest
        // double.
        Achievements.Add(new MoneyAchievement(
            (int) Constants.IdGoals.COINS_GR, 1.123581321345589E+23, ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.COINS_7,
            ScriptLocalization.ACHIEVEMENTS_ALL_UNLOCKS.COINS, ScriptLocalization.ACHIEVEMENTS_ITALY_SECRET.MONEYS,
            Country.italy, "Menu/Achievements/Icons/Italy/Other/menu_achievements_icon_goldenratio"
        ));
        // Largest coin threshold, 1E+24, also a double literal; it keeps the eight thresholds in
        // strictly ascending order.
        Achievements.Add(new MoneyAchievement(
            (int) Constants.IdGoals.COINS_SW, 1E+24, ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.COINS_8,
            ScriptLocalization.ACHIEVEMENTS_ALL_UNLOCKS.COINS, ScriptLocalization.ACHIEVEMENTS_ITALY_SECRET.MONEYS,
            Country.italy, "Menu/Achievements/Icons/Italy/Other/menu_achievements_icon_SpaghettiWestern"
        ));
    }

    /// <summary>
    /// Adds one five-tier VisibleAchievement counting Restoration events.
    /// </summary>
    private void CreateReinvestmentAchievements()
    {
        // Thresholds 1, 3, 5, 15 and 30 match the numbers in the goal names RESTORATION_LVL_1 to
        // RESTORATION_LVL_30, and pair by position with names REINVESTMENTS_1 to _5, so the fourth
        // tier is goal RESTORATION_LVL_15, threshold 15, name REINVESTMENTS_4.
        Achievements.Add(new VisibleAchievement(
            new List<InternalEventType>()
            {
                InternalEventType.Restoration
            }, new List<int>()
            {
                (int) Constants.IdGoals.RESTORATION_LVL_1,
                (int) Constants.IdGoals.RESTORATION_LVL_3,
                (int) Constants.IdGoals.RESTORATION_LVL_5,
                (int) Constants.IdGoals.RESTORATION_LVL_15,
                (int) Constants.IdGoals.RESTORATION_LVL_30
            }, new List<double>() {1, 3, 5, 15, 30},
            new List<string>()
            {
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.REINVESTMENTS_1,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.REINVESTMENTS_2,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.REINVESTMENTS_3,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.REINVESTMENTS_4,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.REINVESTMENTS_5
            }, ScriptLocalization.ACHIEVEMENTS_ALL_UNLOCKS.REINVESTMENT,
            "Menu/Achievements/Icons/Italy/Other/menu_achievements_icon_reinvest", Country.italy)
        );
    }

    /// <summary>
    /// Adds one two-tier VisibleAchievement counting MissionCompleted events.
    /// </summary>
    private void CreateMissionsAchievements()
    {
        // Goals MISSIONS_100 and MISSIONS_300 pair with thresholds 100 and 300 and names
        // MISSIONS_1 and MISSIONS_2. Unlike the chefery and reinvestment entries, the unlock text
        // comes from the Italy-specific ACHIEVEMENTS_ITALY_UNLOCKS group.
        Achievements.Add(new VisibleAchievement(
            new List<InternalEventType>()
            {
                InternalEventType.MissionCompleted
            }, new List<int>()
            {
                (int) Constants.IdGoals.MISSIONS_100,
                (int) Constants.IdGoals.MISSIONS_300
            }, new List<double>() {100, 300},
            new List<string>()
            {
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.MISSIONS_1,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.MISSIONS_2
            }, ScriptLocalization.ACHIEVEMENTS_ITALY_UNLOCKS.MISSIONS,
            "Menu/Achievements/Icons/Italy/Other/menu_achievements_icon_100MissionsCompletedinItaly", Country.italy)
        );
    }

    /// <summary>
    /// Each of the three entries below is a different achievement type with its own constructor
    /// shape, so none of them takes the list-based arguments used elsewhere.
    /// </summary>
    private void CreateOpenRestaurant()
    {
        // Passes the ROME goal id first and Investments.COFFEE_RESTORATION cast to int second;
        // both are plain ints after the cast, so swapping them would still compile.
        Achievements.Add(new OpenRestaurantInRegionNoInvestmentsAchievement(
            (int) Constants.IdGoals.ROME, (int) Investments.COFFEE_RESTORATION,
            ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.NO_INVESTMENTS,
            ScriptLocalization.ACHIEVEMENTS_ITALY_UNLOCKS.ROMAN_REPUBLIC, Country.italy,
            "Menu/Achievements/Icons/Italy/Other/menu_achievements_icon_OpenRestaurantinRomeWithNoInvestments"));
        // Takes the goal id, then 75 and 100, then name, Country and icon; the icon path spells
        // out the same 75 and 100, so it should change with them.
        Achievements.Add(new CheferyWithoutChopsAchievement(
            (int) Constants.IdGoals.CHEFERY_WITHOUT_TAPS, 75, 100,
            ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.ALMOST_NO_TAPS,
            Country.italy,
            "Menu/Achievements/Icons/Italy/Other/menu_achievements_icon_UpgradeCheferytolevel75withLessthan100ChoppingTaps"));
        // Takes the goal id and 75 only, with no second number, followed by name, Country and
        // icon; 75 is also the top chefery tier used in CreateCheferyAchievements.
        Achievements.Add(new CheferyCouchPotatoAchievement(
            (int) Constants.IdGoals.CHEFERY_WITHOUT_MOVING, 75,
            ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.SAME_RESTAURANT, Country.italy,
            "Menu/Achievements/Icons/Italy/Other/menu_achievements_icon_ReachCheferylevel75WhileNeverLeavingYourStarterRestaurant"));
    }

    /// <summary>
    /// Adds one two-tier VisibleAchievement counting CookiesOfFortunePlay events.
    /// </summary>
    private void CreateCofAchievement()
    {
        // Goals COOKIES_PLAY_2 and COOKIES_PLAY_5 pair with thresholds 2 and 5 and names
        // COOKIES_PLAY_1 and COOKIES_PLAY_2; the trailing comma in the goal list adds no element.
        // The unlock text comes from ACHIEVEMENTS_GENERAL_UNLOCKS, a third group beside ALL and
        // ITALY.
        Achievements.Add(new VisibleAchievement(
            new List<InternalEventType>()
            {
                InternalEventType.CookiesOfFortunePlay
            }, new List<int>()
            {
                (int) Constants.IdGoals.COOKIES_PLAY_2,
                (int) Constants.IdGoals.COOKIES_PLAY_5,
            }, new List<double>() {2, 5},
            new List<string>()
            {
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.COOKIES_PLAY_1,
                ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.COOKIES_PLAY_2
            }, ScriptLocalization.ACHIEVEMENTS_GENERAL_UNLOCKS.COOKIES_PLAY,
            "Menu/Achievements/Icons/Italy/Other/menu_achievements_icon_CookiesOfFortuneItaly", Country.italy)
        );
    }

    /// <summary>
    /// Adds the only SecretAchievement in this class.
    /// </summary>
    private void CreatePlayMicrowaveAchievements()
    {
        // Argument order is event-type list, goal id, count 7, name, unlock text, secret text,
        // icon path, then Country last, the same icon-before-Country order as VisibleAchievement.
        // It has a single goal and a single number rather than parallel tier lists.
        Achievements.Add(new SecretAchievement(new List<InternalEventType>()
            {
                InternalEventType.MicrowavePlay
            }, (int) Constants.IdGoals.MICROWAVE_PLAY, 7, ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.MICROWAVE_PLAY,
            ScriptLocalization.ACHIEVEMENTS_ITALY_UNLOCKS.MICROWAVE_PLAY,
            ScriptLocalization.ACHIEVEMENTS_ITALY_SECRET.MICROWAVE_PLAY, "Menu/Achievements/Icons/Italy/Other/menu_achievements_icon_beep",
            Country.italy));
    }

    #endregion
}
