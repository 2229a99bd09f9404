/*
 * Picks a localized story sentence for a game modifier. StoryForModifier routes on the modifier
 * type to one private builder, and each builder returns a string from lists of localized texts
 * that the constructor fills once. Most choices are random through UnityEngine.Random.Range, but
 * several also depend on state read live from the two injected services: how many investments have
 * been bought and which country is current. With zero bought investments, the boiling-coins and
 * investment-income paths fall back to generic lists, and otherwise they use the current country's
 * list. The lose-best-investment path involves no randomness and indexes its country list by the
 * best investment's ID.
 */
using System;
using System.Collections.Generic;
using I2.Loc;
using UnityEngine;

/// <summary>
/// Holds four families of story lists, three of which have a generic no-investment list, and three
/// lists that do not depend on country. Fields are assigned only by the Initialize methods called
/// from the constructor and are never changed afterwards. Apart from the two service references, an
/// instance therefore carries no changing state, and every difference between calls comes from the
/// services or from the random draw.
/// </summary>
public class WhatsCookingStoryMapper : IWhatsCookingStoryMapper
{
    /// <summary>
    /// Boiling-coins texts. The NoInvestment list (3 entries) is used when nothing has been bought.
    /// The three country lists (25 entries each) are indexed only up to the bought-investment
    /// count, not up to their own Count.
    /// </summary>
    private List<string> boilingCoinsNoInvestment;
    private List<string> boilingCoinsItaly;
    private List<string> boilingCoinsUsa;
    private List<string> boilingCoinsChina;
    
    /// <summary>
    /// Investment-income reward texts, used when the modifier is not negative. Once at least one
    /// investment is bought, the country lists are drawn from over their full length (0 to
    /// Count-1). NoInvestment holds 3 entries.
    /// </summary>
    private List<string> investmentIncomeNoInvestment;
    private List<string> investmentIncomeItaly;
    private List<string> investmentIncomeUsa;
    private List<string> investmentIncomeChina;
    
    /// <summary>
    /// Investment-income loss texts, used when the modifier is negative. They follow the same
    /// selection rule as the reward lists, but the no-investment fallback has 4 entries instead of
    /// 3.
    /// </summary>
    private List<string> investmentIncomeLossNoInvestment;
    private List<string> investmentIncomeLossItaly;
    private List<string> investmentIncomeLossUsa;
    private List<string> investmentIncomeLossChina;
    
    /// <summary>
    /// Lose-best-investment texts, with no generic fallback. Each list is indexed directly by
    /// BestInvestmentID instead of at random, so the text at position i is the one shown whenever
    /// BestInvestmentID is i.
    /// </summary>
    private List<string> investmentLossItaly;
    private List<string> investmentLossUsa;
    private List<string> investmentLossChina;

    /// <summary>
    /// Pool of 6 texts for StarsReward modifiers, chosen uniformly and independent of country and
    /// investments.
    /// </summary>
    private List<string> stars;
    /// <summary>
    /// Pool of 6 texts for CutValue modifiers, chosen the same way as stars.
    /// </summary>
    private List<string> cutValue;
    
    /// <summary>
    /// Pool of 7 texts for BankStatement modifiers, chosen uniformly at random.
    /// </summary>
    private List<string> moneyLoss;
    
    /// <summary>
    /// Never cached: its InvestmentsDataSource is queried on every story request, for the
    /// bought-investment count and for BestInvestmentID.
    /// </summary>
    private IInvestmentsManager investmentsManager;
    /// <summary>
    /// Supplies CurrentCountry, which is also read on each request, so a change of country shows up
    /// in the next story without rebuilding the mapper.
    /// </summary>
    private ITravelAgency travelAgency;

    /// <summary>
    /// Stores the two services first and then fills every list. The Initialize methods write only
    /// their own fields and do not use the services, so their order relative to each other does not
    /// matter. All of them must run before any story method, because each story method indexes into
    /// these lists.
    /// </summary>
    public WhatsCookingStoryMapper(IInvestmentsManager investmentsManager, ITravelAgency travelAgency)
    {
        this.investmentsManager = investmentsManager;
        this.travelAgency = travelAgency;
        
        // Each ScriptLocalization property is read once during these calls and the resulting
        // string is stored in a list. Later story calls return those stored strings and do not
        // read the properties again, so picking up different values from ScriptLocalization
        // requires constructing a new mapper.
        InitializeBoilingCoinsLists();
        InitializeInvestmentIncomeLists();
        InitializeInvestmentIncomeLossLists();
        InitializeInvestmentLossLists();
        InitializeStarsList();
        InitializeCutValueList();
        InitializeMoneyLossList();
    }

    /// <summary>
    /// Evaluated on every access, so a single story call can read the count more than once. In
    /// BoilingCoinsStory, a nonzero value first passes the zero check and is then read again as the
    /// exclusive upper bound of the random index.
    /// </summary>
    private int investmentTypeCount => investmentsManager.InvestmentsDataSource.BoughtInvestmentsCount;

    /// <summary>
    /// Dispatches on ModifierType to exactly one builder. IsNegative is passed on only for
    /// InvestmentsIncome and is ignored for the other five types. Example: a modifier of type
    /// InvestmentsIncome with IsNegative true ends up in one of the investmentIncomeLoss lists,
    /// while a StarsReward modifier returns a stars entry whatever IsNegative says.
    /// </summary>
    public string StoryForModifier(Modifier modifier)
    {
        switch (modifier.ModifierType)
        {
            case ModifierType.BankStatement:
                return BankStatementStory();
            case ModifierType.BoilingCoins:
                return BoilingCoinsStory();
            case ModifierType.CutValue:
                return CutValueStory();
            case ModifierType.InvestmentsIncome:
                return InvestmentIncomeStory(modifier.IsNegative);
            case ModifierType.InvestmentLoss:
                return InvestmentLossStory();
            case ModifierType.StarsReward:
                return StarsStory();
            // Reached for any ModifierType other than the six handled above. The exception carries
            // no parameter name or message, so a new ModifierType value fails here until a case is
            // added.
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    /// <summary>
    /// Ignores investments and country. The int overload of UnityEngine.Random.Range excludes its
    /// upper bound, so Range(0, 7) returns 0 to 6 and every one of the 7 moneyLoss entries can be
    /// chosen, none of them out of range.
    /// </summary>
    private string BankStatementStory()
    {
        return moneyLoss[UnityEngine.Random.Range(0, moneyLoss.Count)];
    }

    /// <summary>
    /// Same uniform pick as BankStatementStory, over the 6 cutValue entries: Range(0, 6) yields 0
    /// to 5, each with equal chance, with no dependence on investments or country.
    /// </summary>
    private string CutValueStory()
    {
        return cutValue[UnityEngine.Random.Range(0, cutValue.Count)];
    }
    
    /// <summary>
    /// Uniform pick over the 6 stars entries; like the other two country-independent pools, it
    /// never consults either service.
    /// </summary>
    private string StarsStory()
    {
        return stars[UnityEngine.Random.Range(0, stars.Count)];
    }

    /// <summary>
    /// Makes a two-stage choice. It returns a generic text when nothing has been bought, and
    /// otherwise a country text drawn only from the first investmentTypeCount positions of that
    /// country's list.
    /// </summary>
    private string BoilingCoinsStory()
    {
        // When nothing has been bought, the story comes from the generic list using that list's
        // own Count (3). The country switch below is then not reached, and CurrentCountry is not
        // read.
        if (investmentTypeCount == 0)
        {
            return boilingCoinsNoInvestment[UnityEngine.Random.Range(0, boilingCoinsNoInvestment.Count)];
        }

        // The country is read only after the zero check, so CurrentCountry is consulted only for
        // players with at least one bought investment.
        switch (travelAgency.CurrentCountry)
        {
            case Country.italy:
                // The upper bound is investmentTypeCount, not the list's Count. With 4 bought
                // investments, Range(0, 4) yields 0 to 3, so only the first four Italy entries can
                // be chosen. Entry order therefore decides which texts become reachable as more
                // investments are bought.
                return boilingCoinsItaly[UnityEngine.Random.Range(0, investmentTypeCount)];
            case Country.usa:
                return boilingCoinsUsa[UnityEngine.Random.Range(0, investmentTypeCount)];
            case Country.china:
                return boilingCoinsChina[UnityEngine.Random.Range(0, investmentTypeCount)];
            // Any Country value other than italy, usa and china throws
            // ArgumentOutOfRangeException, after the zero check has already been passed.
            default:
                throw new ArgumentOutOfRangeException();
        }
    }
    
    /// <summary>
    /// Chooses a gain or loss text for investment income. Both branches have the same shape: a
    /// generic list when nothing has been bought, otherwise the current country's list. Here the
    /// index spans the whole list and is not limited by the bought count as it is in
    /// BoilingCoinsStory.
    /// </summary>
    private string InvestmentIncomeStory(bool isNegative)
    {
        // isNegative comes straight from Modifier.IsNegative through StoryForModifier. It selects
        // between the loss lists (true) and the reward lists (false).
        if (isNegative)
        {
            // Negative with nothing bought: one of the 4 generic loss texts, where Range(0, 4)
            // gives 0 to 3.
            if (investmentTypeCount == 0)
            {
                return investmentIncomeLossNoInvestment[UnityEngine.Random.Range(0, investmentIncomeLossNoInvestment.Count)];
            }

            switch (travelAgency.CurrentCountry)
            {
                case Country.italy:
                    // Full-list pick: Range(0, 25) gives 0 to 24, so any Italy loss entry can
                    // appear even when the player owns a single investment.
                    return investmentIncomeLossItaly[UnityEngine.Random.Range(0, investmentIncomeLossItaly.Count)];
                case Country.usa:
                    return investmentIncomeLossUsa[UnityEngine.Random.Range(0, investmentIncomeLossUsa.Count)];
                case Country.china:
                    return investmentIncomeLossChina[UnityEngine.Random.Range(0, investmentIncomeLossChina.Count)];
                // Unhandled countries throw here, as in the other country switches.
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
        else
        {
            // Positive with nothing bought: one of the 3 generic reward texts, where Range(0, 3)
            // gives 0 to 2.
            if (investmentTypeCount == 0)
            {
                return investmentIncomeNoInvestment[UnityEngine.Random.Range(0, investmentIncomeNoInvestment.Count)];
            }

            switch (travelAgency.CurrentCountry)
            {
                case Country.italy:
                    // Same full-list rule as the negative branch, applied to the reward texts.
                    // With 25 entries, each has a 1-in-25 chance.
                    return investmentIncomeItaly[UnityEngine.Random.Range(0, investmentIncomeItaly.Count)];
                case Country.usa:
                    return investmentIncomeUsa[UnityEngine.Random.Range(0, investmentIncomeUsa.Count)];
                case Country.china:
                    return investmentIncomeChina[UnityEngine.Random.Range(0, investmentIncomeChina.Count)];
                // Unhandled countries throw on the reward path as well.
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
    
    /// <summary>
    /// Involves no random pick and no zero-count check, so the same country and best investment
    /// always give the same text. BestInvestmentID is used as a zero-based list position. With 25
    /// entries per country, IDs 0 to 24 map to texts, and any other value makes the List indexer
    /// throw ArgumentOutOfRangeException.
    /// </summary>
    private string InvestmentLossStory()
    {
        switch (travelAgency.CurrentCountry)
        {
            case Country.italy:
                // Example: BestInvestmentID 2 while in Italy returns the third entry, the
                // CHICKEN_ECO_FARM text.
                return investmentLossItaly[investmentsManager.InvestmentsDataSource.BestInvestmentID];
            case Country.usa:
                return investmentLossUsa[investmentsManager.InvestmentsDataSource.BestInvestmentID];
            case Country.china:
                return investmentLossChina[investmentsManager.InvestmentsDataSource.BestInvestmentID];
            // Countries outside the three cases throw before any index is used.
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    /// <summary>
    /// Builds the generic boiling-coins list and the three per-country lists. Order within each
    /// country list matters, because BoilingCoinsStory reaches only indices below the bought count.
    /// </summary>
    private void InitializeBoilingCoinsLists()
    {
        boilingCoinsNoInvestment = new List<string> {
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS.NO_INVESTMENT_REQUIRED_1,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS.NO_INVESTMENT_REQUIRED_2,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS.NO_INVESTMENT_REQUIRED_3
        };
        
        // The same item names sit at the same positions in the Italy list of all four story
        // families, from ESPRESSO_MACHINE at 0 to TRUFFLE_COMPANY at 24, so one index refers to
        // the same item across them. Inserting an entry into one list without the others breaks
        // that pairing from that point on.
        boilingCoinsItaly = new List<string> {
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_ITALY.ESPRESSO_MACHINE,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_ITALY.HERB_GARDENING,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_ITALY.CHICKEN_ECO_FARM,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_ITALY.BREADSICS_MANUFACTURE,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_ITALY.TOMATO_FIELDS,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_ITALY.DESSERT_PRODUCTION,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_ITALY.HERD_OF_SHEEP,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_ITALY.PIZZA_DOUGH_FACTORY,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_ITALY.VINEYEARD_IN_VAL_D_ORCIA,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_ITALY.WHEAT_FARMS,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_ITALY.BAKERS_SHOP,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_ITALY.CANDY_STORE,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_ITALY.TORTELLINI_FACTORY,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_ITALY.FISHER_BOATS,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_ITALY.PRAWN_FARMING,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_ITALY.PARMESAN_FACTORY,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_ITALY.PINK_PIG_FARM,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_ITALY.PROSCIUTTO_MANUFACTURE,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_ITALY.ICE_CREAM_PARLOR,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_ITALY.DAIRY_COOPERATIVE,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_ITALY.PASTA_PRODUCTION,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_ITALY.OLIVE_FARM,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_ITALY.SPARKING_WATER,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_ITALY.EXTRA_VIRGIN_OLIVE_OIL,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_ITALY.TRUFFLE_COMPANY,
        };
        
        // Assigned before the USA list, but each list is tied to its country through its field, so
        // the order of these statements has no effect. Positions follow the same 25-item China
        // order used in the other China lists.
        boilingCoinsChina = new List<string> {
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_CHINA.STREET_FOOD_BIKES,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_CHINA.HOMEMADE_SESAME_PASTE,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_CHINA._5SPICE_POWDER_JARS,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_CHINA.FISH_SAUCE_MANUFACTURE,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_CHINA.MANTOU_STALLS,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_CHINA.KIWI_ICE_CREAMS,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_CHINA.STARFRUIT_SMOOTHIES,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_CHINA.RICE_PADDIES,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_CHINA.GREEN_TEA_PLANTATION,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_CHINA.CINNAMON_TREES,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_CHINA.PU_ERH_TEA_BALLS,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_CHINA.BAIJIU_DISTRIBUTION,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_CHINA.NAPA_CABBAGE_GREENHOUSE,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_CHINA.MOONCAKE_BAKERY,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_CHINA.RICE_PAPER_FACTORY,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_CHINA.MANDARIN_TREE_GARDEN,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_CHINA.KUMQUAT_JAM,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_CHINA.SOYBEAN_FARMING,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_CHINA.TOFU_PRODUCTION,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_CHINA.CHOPSTICKS_EXPORT,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_CHINA.FORTUNE_COOKIES_MANUFACTURE,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_CHINA.SPRING_ROLLS_FACTORY,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_CHINA.GOJI_BERRIES_PLANTATION,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_CHINA.GINSENG_CULTIVATION,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_CHINA.WOLFBERRIES_WINE
        };
        
        // The USA order matches the other USA lists, POPCORN_MACHINE at 0 through
        // BIG_APPLE_PIE_BAKEHOUSE at 24. The trailing comma is legal in a C# collection
        // initializer and adds no element.
        boilingCoinsUsa = new List<string> {
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_USA.POPCORN_MACHINE,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_USA.COTTON_CANDY_STAND,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_USA.TACOS_TRUCK,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_USA.BEAN_GREENHOUSE,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_USA.SOLAR_FOOD_CART,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_USA.JAMBALAYA_POT,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_USA.BROWNIE_BAKERY,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_USA.WILD_RICE_FARMS,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_USA.CHEFCOLA_COMPANY,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_USA.BBQ_SAUCE_MANUFACTURE,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_USA.SUNFLOWER_GARDEN,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_USA.CATTLE_FARM,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_USA.CHEESEBURGER_FRANCHISE,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_USA.OLD_MISSIONARY_VINEYARD,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_USA.CANNABIS_FARM,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_USA.CANNED_SOUPS_COMPANY,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_USA.CALIFORNIA_ROLL_INC,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_USA.HOT_DOG_KINGDOM,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_USA.DONUT_SHOP,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_USA.CORN_FARM,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_USA.BLUEBERRY_JAM_FACTORY,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_USA.DEEP_DISH_PIZZERIA,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_USA.MAPLE_SYRUP_ENTERPRISE,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_USA.SALMON_FISHERY,
            ScriptLocalization.WHATS_COOKING_STORY_BOILING_COINS_USA.BIG_APPLE_PIE_BAKEHOUSE,
        };
    }

    /// <summary>
    /// Builds the reward texts used when an investment-income modifier is not negative: one generic
    /// list and three country lists.
    /// </summary>
    private void InitializeInvestmentIncomeLists()
    {
        // Three generic entries, used only when no investment has been bought.
        investmentIncomeNoInvestment = new List<string> {
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD.NO_INVESTMENT_REQUIRED_1,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD.NO_INVESTMENT_REQUIRED_2,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD.NO_INVESTMENT_REQUIRED_3
        };
        // Unlike the boiling-coins lists, these are read over their full length. Position here
        // affects only the pairing with the same index in the other Italy lists, not whether a
        // text can be reached.
        investmentIncomeItaly = new List<string> {
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_ITALY.ESPRESSO_MACHINE,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_ITALY.HERB_GARDENING,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_ITALY.CHICKEN_ECO_FARM,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_ITALY.BREADSICS_MANUFACTURE,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_ITALY.TOMATO_FIELDS,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_ITALY.DESSERT_PRODUCTION,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_ITALY.HERD_OF_SHEEP,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_ITALY.PIZZA_DOUGH_FACTORY,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_ITALY.VINEYEARD_IN_VAL_D_ORCIA,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_ITALY.WHEAT_FARMS,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_ITALY.BAKERS_SHOP,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_ITALY.CANDY_STORE,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_ITALY.TORTELLINI_FACTORY,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_ITALY.FISHER_BOATS,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_ITALY.PRAWN_FARMING,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_ITALY.PARMESAN_FACTORY,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_ITALY.PINK_PIG_FARM,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_ITALY.PROSCIUTTO_MANUFACTURE,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_ITALY.ICE_CREAM_PARLOR,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_ITALY.DAIRY_COOPERATIVE,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_ITALY.PASTA_PRODUCTION,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_ITALY.OLIVE_FARM,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_ITALY.SPARKING_WATER,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_ITALY.EXTRA_VIRGIN_OLIVE_OIL,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_ITALY.TRUFFLE_COMPANY,
        };
        
        // China reward texts in the shared China item order, 25 entries, all reachable once any
        // investment is bought.
        investmentIncomeChina = new List<string> {
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_CHINA.STREET_FOOD_BIKES,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_CHINA.HOMEMADE_SESAME_PASTE,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_CHINA._5SPICE_POWDER_JARS,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_CHINA.FISH_SAUCE_MANUFACTURE,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_CHINA.MANTOU_STALLS,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_CHINA.KIWI_ICE_CREAMS,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_CHINA.STARFRUIT_SMOOTHIES,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_CHINA.RICE_PADDIES,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_CHINA.GREEN_TEA_PLANTATION,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_CHINA.CINNAMON_TREES,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_CHINA.PU_ERH_TEA_BALLS,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_CHINA.BAIJIU_DISTRIBUTION,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_CHINA.NAPA_CABBAGE_GREENHOUSE,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_CHINA.MOONCAKE_BAKERY,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_CHINA.RICE_PAPER_FACTORY,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_CHINA.MANDARIN_TREE_GARDEN,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_CHINA.KUMQUAT_JAM,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_CHINA.SOYBEAN_FARMING,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_CHINA.TOFU_PRODUCTION,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_CHINA.CHOPSTICKS_EXPORT,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_CHINA.FORTUNE_COOKIES_MANUFACTURE,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_CHINA.SPRING_ROLLS_FACTORY,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_CHINA.GOJI_BERRIES_PLANTATION,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_CHINA.GINSENG_CULTIVATION,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_CHINA.WOLFBERRIES_WINE
        };
        
        // USA reward texts in the shared USA item order, 25 entries; the trailing comma adds no
        // element.
        investmentIncomeUsa = new List<string> {
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_USA.POPCORN_MACHINE,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_USA.COTTON_CANDY_STAND,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_USA.TACOS_TRUCK,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_USA.BEAN_GREENHOUSE,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_USA.SOLAR_FOOD_CART,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_USA.JAMBALAYA_POT,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_USA.BROWNIE_BAKERY,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_USA.WILD_RICE_FARMS,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_USA.CHEFCOLA_COMPANY,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_USA.BBQ_SAUCE_MANUFACTURE,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_USA.SUNFLOWER_GARDEN,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_USA.CATTLE_FARM,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_USA.CHEESEBURGER_FRANCHISE,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_USA.OLD_MISSIONARY_VINEYARD,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_USA.CANNABIS_FARM,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_USA.CANNED_SOUPS_COMPANY,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_USA.CALIFORNIA_ROLL_INC,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_USA.HOT_DOG_KINGDOM,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_USA.DONUT_SHOP,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_USA.CORN_FARM,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_USA.BLUEBERRY_JAM_FACTORY,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_USA.DEEP_DISH_PIZZERIA,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_USA.MAPLE_SYRUP_ENTERPRISE,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_USA.SALMON_FISHERY,
            ScriptLocalization.WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_USA.BIG_APPLE_PIE_BAKEHOUSE,
        };
    }
    
    /// <summary>
    /// Builds the loss texts for negative investment-income modifiers: one generic list and three
    /// country lists.
    /// </summary>
    private void InitializeInvestmentIncomeLossLists()
    {
        // Four generic entries, one more than the reward fallback, so a loss with nothing bought
        // gives each text a 1-in-4 chance.
        investmentIncomeLossNoInvestment = new List<string> {
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME.NO_INVESTMENT_REQUIRED_1,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME.NO_INVESTMENT_REQUIRED_2,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME.NO_INVESTMENT_REQUIRED_3,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME.NO_INVESTMENT_REQUIRED_4
        };
        // Italy loss texts in the same 25-item order as the other Italy lists, drawn over the full
        // length.
        investmentIncomeLossItaly = new List<string> {
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_ITALY.ESPRESSO_MACHINE,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_ITALY.HERB_GARDENING,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_ITALY.CHICKEN_ECO_FARM,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_ITALY.BREADSICS_MANUFACTURE,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_ITALY.TOMATO_FIELDS,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_ITALY.DESSERT_PRODUCTION,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_ITALY.HERD_OF_SHEEP,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_ITALY.PIZZA_DOUGH_FACTORY,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_ITALY.VINEYEARD_IN_VAL_D_ORCIA,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_ITALY.WHEAT_FARMS,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_ITALY.BAKERS_SHOP,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_ITALY.CANDY_STORE,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_ITALY.TORTELLINI_FACTORY,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_ITALY.FISHER_BOATS,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_ITALY.PRAWN_FARMING,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_ITALY.PARMESAN_FACTORY,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_ITALY.PINK_PIG_FARM,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_ITALY.PROSCIUTTO_MANUFACTURE,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_ITALY.ICE_CREAM_PARLOR,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_ITALY.DAIRY_COOPERATIVE,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_ITALY.PASTA_PRODUCTION,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_ITALY.OLIVE_FARM,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_ITALY.SPARKING_WATER,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_ITALY.EXTRA_VIRGIN_OLIVE_OIL,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_ITALY.TRUFFLE_COMPANY,
        };
        
        // China loss texts, 25 entries, following the shared China order.
        investmentIncomeLossChina = new List<string> {
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_CHINA.STREET_FOOD_BIKES,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_CHINA.HOMEMADE_SESAME_PASTE,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_CHINA._5SPICE_POWDER_JARS,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_CHINA.FISH_SAUCE_MANUFACTURE,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_CHINA.MANTOU_STALLS,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_CHINA.KIWI_ICE_CREAMS,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_CHINA.STARFRUIT_SMOOTHIES,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_CHINA.RICE_PADDIES,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_CHINA.GREEN_TEA_PLANTATION,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_CHINA.CINNAMON_TREES,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_CHINA.PU_ERH_TEA_BALLS,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_CHINA.BAIJIU_DISTRIBUTION,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_CHINA.NAPA_CABBAGE_GREENHOUSE,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_CHINA.MOONCAKE_BAKERY,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_CHINA.RICE_PAPER_FACTORY,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_CHINA.MANDARIN_TREE_GARDEN,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_CHINA.KUMQUAT_JAM,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_CHINA.SOYBEAN_FARMING,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_CHINA.TOFU_PRODUCTION,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_CHINA.CHOPSTICKS_EXPORT,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_CHINA.FORTUNE_COOKIES_MANUFACTURE,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_CHINA.SPRING_ROLLS_FACTORY,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_CHINA.GOJI_BERRIES_PLANTATION,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_CHINA.GINSENG_CULTIVATION,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_CHINA.WOLFBERRIES_WINE
        };
        
        // USA loss texts, 25 entries, following the shared USA order.
        investmentIncomeLossUsa = new List<string> {
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_USA.POPCORN_MACHINE,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_USA.COTTON_CANDY_STAND,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_USA.TACOS_TRUCK,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_USA.BEAN_GREENHOUSE,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_USA.SOLAR_FOOD_CART,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_USA.JAMBALAYA_POT,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_USA.BROWNIE_BAKERY,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_USA.WILD_RICE_FARMS,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_USA.CHEFCOLA_COMPANY,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_USA.BBQ_SAUCE_MANUFACTURE,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_USA.SUNFLOWER_GARDEN,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_USA.CATTLE_FARM,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_USA.CHEESEBURGER_FRANCHISE,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_USA.OLD_MISSIONARY_VINEYARD,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_USA.CANNABIS_FARM,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_USA.CANNED_SOUPS_COMPANY,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_USA.CALIFORNIA_ROLL_INC,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_USA.HOT_DOG_KINGDOM,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_USA.DONUT_SHOP,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_USA.CORN_FARM,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_USA.BLUEBERRY_JAM_FACTORY,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_USA.DEEP_DISH_PIZZERIA,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_USA.MAPLE_SYRUP_ENTERPRISE,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_USA.SALMON_FISHERY,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_USA.BIG_APPLE_PIE_BAKEHOUSE,
        };
    }
    
    /// <summary>
    /// Builds only country lists, because InvestmentLossStory has no no-investment branch and so
    /// this family has no generic list.
    /// </summary>
    private void InitializeInvestmentLossLists()
    {
        // Here the index equals BestInvestmentID: position 0 holds the text for ID 0, and so on.
        // Reordering entries changes which text each best investment produces, unlike the randomly
        // indexed lists.
        investmentLossItaly = new List<string> {
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_ITALY.ESPRESSO_MACHINE,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_ITALY.HERB_GARDENING,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_ITALY.CHICKEN_ECO_FARM,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_ITALY.BREADSICS_MANUFACTURE,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_ITALY.TOMATO_FIELDS,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_ITALY.DESSERT_PRODUCTION,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_ITALY.HERD_OF_SHEEP,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_ITALY.PIZZA_DOUGH_FACTORY,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_ITALY.VINEYEARD_IN_VAL_D_ORCIA,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_ITALY.WHEAT_FARMS,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_ITALY.BAKERS_SHOP,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_ITALY.CANDY_STORE,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_ITALY.TORTELLINI_FACTORY,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_ITALY.FISHER_BOATS,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_ITALY.PRAWN_FARMING,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_ITALY.PARMESAN_FACTORY,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_ITALY.PINK_PIG_FARM,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_ITALY.PROSCIUTTO_MANUFACTURE,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_ITALY.ICE_CREAM_PARLOR,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_ITALY.DAIRY_COOPERATIVE,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_ITALY.PASTA_PRODUCTION,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_ITALY.OLIVE_FARM,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_ITALY.SPARKING_WATER,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_ITALY.EXTRA_VIRGIN_OLIVE_OIL,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_ITALY.TRUFFLE_COMPANY,
        };
        
        // China texts, indexed by BestInvestmentID, so IDs 0 to 24 cover all 25 entries.
        investmentLossChina = new List<string> {
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_CHINA.STREET_FOOD_BIKES,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_CHINA.HOMEMADE_SESAME_PASTE,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_CHINA._5SPICE_POWDER_JARS,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_CHINA.FISH_SAUCE_MANUFACTURE,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_CHINA.MANTOU_STALLS,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_CHINA.KIWI_ICE_CREAMS,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_CHINA.STARFRUIT_SMOOTHIES,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_CHINA.RICE_PADDIES,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_CHINA.GREEN_TEA_PLANTATION,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_CHINA.CINNAMON_TREES,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_CHINA.PU_ERH_TEA_BALLS,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_CHINA.BAIJIU_DISTRIBUTION,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_CHINA.NAPA_CABBAGE_GREENHOUSE,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_CHINA.MOONCAKE_BAKERY,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_CHINA.RICE_PAPER_FACTORY,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_CHINA.MANDARIN_TREE_GARDEN,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_CHINA.KUMQUAT_JAM,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_CHINA.SOYBEAN_FARMING,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_CHINA.TOFU_PRODUCTION,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_CHINA.CHOPSTICKS_EXPORT,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_CHINA.FORTUNE_COOKIES_MANUFACTURE,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_CHINA.SPRING_ROLLS_FACTORY,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_CHINA.GOJI_BERRIES_PLANTATION,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_CHINA.GINSENG_CULTIVATION,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_CHINA.WOLFBERRIES_WINE
        };
        
        // USA texts, indexed the same way; the trailing comma adds no element, so the count stays
        // 25.
        investmentLossUsa = new List<string> {
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_USA.POPCORN_MACHINE,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_USA.COTTON_CANDY_STAND,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_USA.TACOS_TRUCK,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_USA.BEAN_GREENHOUSE,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_USA.SOLAR_FOOD_CART,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_USA.JAMBALAYA_POT,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_USA.BROWNIE_BAKERY,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_USA.WILD_RICE_FARMS,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_USA.CHEFCOLA_COMPANY,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_USA.BBQ_SAUCE_MANUFACTURE,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_USA.SUNFLOWER_GARDEN,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_USA.CATTLE_FARM,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_USA.CHEESEBURGER_FRANCHISE,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_USA.OLD_MISSIONARY_VINEYARD,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_USA.CANNABIS_FARM,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_USA.CANNED_SOUPS_COMPANY,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_USA.CALIFORNIA_ROLL_INC,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_USA.HOT_DOG_KINGDOM,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_USA.DONUT_SHOP,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_USA.CORN_FARM,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_USA.BLUEBERRY_JAM_FACTORY,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_USA.DEEP_DISH_PIZZERIA,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_USA.MAPLE_SYRUP_ENTERPRISE,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_USA.SALMON_FISHERY,
            ScriptLocalization.WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_USA.BIG_APPLE_PIE_BAKEHOUSE,
        };
    }
    
    /// <summary>
    /// Fills the pool of six StarsReward texts, each with a 1-in-6 chance, regardless of
    /// investments or country.
    /// </summary>
    private void InitializeStarsList()
    {
        stars = new List<string> {
            ScriptLocalization.WHATS_COOKING_STORY_GAIN_STARS.NO_INVESTMENT_REQUIRED_1,
            ScriptLocalization.WHATS_COOKING_STORY_GAIN_STARS.NO_INVESTMENT_REQUIRED_2,
            ScriptLocalization.WHATS_COOKING_STORY_GAIN_STARS.NO_INVESTMENT_REQUIRED_3,
            ScriptLocalization.WHATS_COOKING_STORY_GAIN_STARS.NO_INVESTMENT_REQUIRED_4,
            ScriptLocalization.WHATS_COOKING_STORY_GAIN_STARS.NO_INVESTMENT_REQUIRED_5,
            ScriptLocalization.WHATS_COOKING_STORY_GAIN_STARS.NO_INVESTMENT_REQUIRED_6
        };
    }
    
    /// <summary>
    /// Fills the pool of six CutValue texts, picked the same way as stars.
    /// </summary>
    private void InitializeCutValueList()
    {
        cutValue = new List<string> {
            ScriptLocalization.WHATS_COOKING_STORY_CUT_VALUE_REWARD.NO_INVESTMENT_REQUIRED_1,
            ScriptLocalization.WHATS_COOKING_STORY_CUT_VALUE_REWARD.NO_INVESTMENT_REQUIRED_2,
            ScriptLocalization.WHATS_COOKING_STORY_CUT_VALUE_REWARD.NO_INVESTMENT_REQUIRED_3,
            ScriptLocalization.WHATS_COOKING_STORY_CUT_VALUE_REWARD.NO_INVESTMENT_REQUIRED_4,
            ScriptLocalization.WHATS_COOKING_STORY_CUT_VALUE_REWARD.NO_INVESTMENT_REQUIRED_5,
            ScriptLocalization.WHATS_COOKING_STORY_CUT_VALUE_REWARD.NO_INVESTMENT_REQUIRED_6
        };
    }
    
    /// <summary>
    /// Fills the seven BankStatement texts, the largest of the three country-independent pools.
    /// </summary>
    private void InitializeMoneyLossList()
    {
        moneyLoss = new List<string> {
            ScriptLocalization.WHATS_COOKING_STORY_COINS_LOSS.NO_INVESTMENT_REQUIRED_1,
            ScriptLocalization.WHATS_COOKING_STORY_COINS_LOSS.NO_INVESTMENT_REQUIRED_2,
            ScriptLocalization.WHATS_COOKING_STORY_COINS_LOSS.NO_INVESTMENT_REQUIRED_3,
            ScriptLocalization.WHATS_COOKING_STORY_COINS_LOSS.NO_INVESTMENT_REQUIRED_4,
            ScriptLocalization.WHATS_COOKING_STORY_COINS_LOSS.NO_INVESTMENT_REQUIRED_5,
            ScriptLocalization.WHATS_COOKING_STORY_COINS_LOSS.NO_INVESTMENT_REQUIRED_6,
            ScriptLocalization.WHATS_COOKING_STORY_COINS_LOSS.NO_INVESTMENT_REQUIRED_7
        };
    }
}
