/*
 * Turns CofRewardData into display pieces: icon paths, localized names and descriptions, and
 * CofBonusItemModel view models. Puzzle rewards are resolved through CofPuzzlesDataSource and
 * investment rewards through IInvestmentsDataSource. Each method branches on the reward type. The
 * single-reward methods work from one reward's own fields, while GetBonusItemsWithRewards merges
 * rewards that share a type and target id and sums their amounts. Localized templates contain a
 * "#1" placeholder that is replaced with the amount text, and reward types not listed in a switch
 * throw ArgumentOutOfRangeException.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;

public class CofRewardDataTranslator
{
    private readonly IInvestmentsDataSource investmentsDataSource;
    private readonly IResourcesLoader resourcesLoader;
    private readonly CofPuzzlesDataSource puzzlesDataSource;
    private readonly PriceFormatter priceFormatter;
    private readonly TimeFormatter timeFormatter;
    private readonly ScriptLocalizationAdapter scriptLocalizationAdapter;


    public CofRewardDataTranslator(CofPuzzlesDataSource puzzlesDataSource,
        IInvestmentsDataSource investmentsDataSource, IResourcesLoader resourcesLoader, ScriptLocalizationAdapter scriptLocalizationAdapter)
    {
        this.puzzlesDataSource = puzzlesDataSource;
        this.investmentsDataSource = investmentsDataSource;
        this.resourcesLoader = resourcesLoader;
        this.scriptLocalizationAdapter = scriptLocalizationAdapter;
        // The two formatters are built here rather than passed in, so each translator has its own
        // instances.
        priceFormatter = new PriceFormatter();
        timeFormatter = new TimeFormatter();
    }

    /// <summary>
    /// Get icon path for reward
    /// </summary>
    public string IconPathForItem(CofRewardData reward)
    {
        // Boiling coins, investment income and cockroach use fixed resource paths, and investment
        // icons come from the investments source. For puzzle rewards, PetId or CityId is matched
        // against CofPuzzle.Id and the puzzle's RewardData.IconPath is returned; if no puzzle has
        // that id, Find returns null and reading RewardData throws NullReferenceException.
        switch (reward.Type)
        {
            case CofRewardType.boiling_coins:
                return "ModifiersIcons/icon_boiling_coins2";
            case CofRewardType.investment_income:
                return "ModifiersIcons/icon_investment_income2";
            case CofRewardType.investment:
                return investmentsDataSource.GetInvestmentIconPath(reward.InvestmentId);
            case CofRewardType.pet_puzzle:
                var petPuzzle = puzzlesDataSource.GetPuzzleWithPredicate(x => x.Id.Equals(reward.PetId));
                return petPuzzle.RewardData.IconPath;
            case CofRewardType.city_puzzle:
                var cityPuzzle = puzzlesDataSource.GetPuzzleWithPredicate(x => x.Id.Equals(reward.CityId));
                return cityPuzzle.RewardData.IconPath;
            case CofRewardType.cockroach:
                return "Cof/cof_roach";
            default:
                throw new ArgumentOutOfRangeException("type", reward.Type, null);
        }
    }

    /// <summary>
    /// Get description for reward
    /// </summary>
    public string DescriptionForItem(CofRewardData reward)
    {
        // The "#1" text depends on the type: Multiplier for boiling coins and investment income,
        // and "x{Count} {name}" for investments and puzzles. For example, Count 3 gives "x3 "
        // followed by the name.
        switch (reward.Type)
        {
            case CofRewardType.boiling_coins:
                return scriptLocalizationAdapter.Get("COF/COOKIE/DESCRIPTION/BOILING_COINS").Replace("#1", reward.Multiplier.ToString());
            case CofRewardType.investment_income:
                return scriptLocalizationAdapter.Get("COF/COOKIE/DESCRIPTION/INVESTMENT_INCOME").Replace("#1", reward.Multiplier.ToString());
            case CofRewardType.investment:
                var investmentName = investmentsDataSource.GetInvestmentName(reward.InvestmentId);
                return scriptLocalizationAdapter.Get("COF/COOKIE/DESCRIPTION/INVESTMENT").Replace("#1", $"x{reward.Count} {investmentName}");
            case CofRewardType.pet_puzzle:
                var petPuzzle = puzzlesDataSource.GetPuzzleWithPredicate(x => x.Id.Equals(reward.PetId));
                // The puzzle's NameTag is itself a localization key, so it goes through Get a
                // second time before it is inserted into the template.
                return scriptLocalizationAdapter.Get("COF/COOKIE/DESCRIPTION/PUZZLE_PET").Replace("#1", $"x{reward.Count} {scriptLocalizationAdapter.Get(petPuzzle.RewardData.NameTag)}");
            case CofRewardType.city_puzzle:
                var cityPuzzle = puzzlesDataSource.GetPuzzleWithPredicate(x => x.Id.Equals(reward.CityId));
                return scriptLocalizationAdapter.Get("COF/COOKIE/DESCRIPTION/PUZZLE_CITY").Replace("#1", $"x{reward.Count} {scriptLocalizationAdapter.Get(cityPuzzle.RewardData.NameTag)}");
            case CofRewardType.cockroach:
                return string.Empty;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    /// <summary>
    /// Check for additional description
    /// </summary>
    public string AdditionalDescriptionForItem(CofRewardData reward)
    {
        // Only investment income has extra text, which is its Duration formatted with a cap in
        // days. Every other type returns null rather than an empty string, so callers need a null
        // check.
        return reward.Type.Equals(CofRewardType.investment_income)
            ? timeFormatter.FormatWithMaxRangeInDays(reward.Duration, true, string.Empty)
            : null;
    }

    /// <summary>
    /// Get CofBonusItemModel with CofRewardData
    /// </summary>
    public CofBonusItemModel GetBonusItemModelFromReward(CofRewardData reward)
    {
        // The name and sprite are resolved before the switch, so an unknown type already throws
        // inside GetBonusItemNameWithReward.
        var name = GetBonusItemNameWithReward(reward);
        var sprite = resourcesLoader.LoadSprite(IconPathForItem(reward));
        string bonusItemDescription;
        // The type stays Other unless the reward is an investment or a puzzle.
        var bonusItemType = CofBonusItemType.Other;
        switch (reward.Type)
        {
            case CofRewardType.boiling_coins:
                // For boiling coins the short amount text is the Multiplier formatted as HUD
                // income.
                bonusItemDescription = priceFormatter.FormatHudIncome(reward.Multiplier);
                break;
            case CofRewardType.investment_income:
                bonusItemDescription = timeFormatter.FormatWithMaxRangeInDays(reward.Duration, true, string.Empty);
                break;
            case CofRewardType.investment:
                bonusItemDescription = reward.Count.ToString();
                bonusItemType = CofBonusItemType.Investment;
                break;
            case CofRewardType.pet_puzzle:
                bonusItemDescription = reward.Count.ToString();
                bonusItemType = CofBonusItemType.Puzzle;
                break;
            case CofRewardType.city_puzzle:
                bonusItemDescription = reward.Count.ToString();
                bonusItemType = CofBonusItemType.Puzzle;
                break;
            case CofRewardType.cockroach:
                // A cockroach reward still gets a model here, with null amount text and empty name
                // and description. GetBonusItemsWithRewards skips cockroach rewards instead.
                bonusItemDescription = null;
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }

        // The last argument is the long description, built from this single reward's own values.
        return new CofBonusItemModel(name, sprite, bonusItemDescription, bonusItemType, DescriptionForItem(reward));
    }

    public List<CofBonusItemModel> GetBonusItemsWithRewards(List<CofRewardData> rewards)
    {
        List<CofBonusItemModel> cofBonusItems = new List<CofBonusItemModel>();
        // Rewards are grouped by a (type, target id) tuple, which compares by value. Types with no
        // target id use 0, so all their rewards fall into one group. For example, city rewards for
        // ids 4, 4 and 7 with counts 1, 2 and 1 form two groups, which show 3 and 1.
        var rewardsGroup = rewards.ToLookup(item =>
        {
            switch (item.Type)
            {
                case CofRewardType.city_puzzle:
                    return Tuple.Create(item.Type, item.CityId);
                case CofRewardType.pet_puzzle:
                    return Tuple.Create(item.Type, item.PetId);
                case CofRewardType.investment:
                    return Tuple.Create(item.Type, item.InvestmentId);
                default:
                    return Tuple.Create(item.Type, 0);
            }
        });
        // A lookup yields its groups in the order each key first appears in rewards, so the output
        // follows the input order of first occurrence.
        foreach (var group in rewardsGroup)
        {
            // The first reward stands in for the whole group's icon, name and target id. This
            // holds because every member shares the same type and id.
            var item = group.ElementAt(0);
            // Cockroach groups produce no model at all.
            if (item.Type.Equals(CofRewardType.cockroach))
            {
                continue;
            }

            var icon = resourcesLoader.LoadSprite(IconPathForItem(item));
            var name = GetBonusItemNameWithReward(item);
            switch (item.Type)
            {
                case CofRewardType.boiling_coins:
                    // Multipliers are summed before formatting. For example, 2 and 3 give 5, which
                    // is used for both the HUD text and the description.
                    var coinsSum = group.Sum(x => x.Multiplier);
                    var coinDescription = DescriptionForGroup(item, coinsSum);
                    cofBonusItems.Add(new CofBonusItemModel(name, icon, priceFormatter.FormatHudIncome(coinsSum), CofBonusItemType.Other, coinDescription));
                    break;
                case CofRewardType.investment_income:
                    // Durations are summed and formatted as one span. For example, 60 and 120
                    // become 180 before FormatWithMaxRangeInDays.
                    var durationSum = group.Sum(x => x.Duration);
                    var incomeDescription = DescriptionForGroup(item, item.Multiplier);
                    cofBonusItems.Add(new CofBonusItemModel(name, icon, timeFormatter.FormatWithMaxRangeInDays(durationSum, true, string.Empty), CofBonusItemType.Other, incomeDescription));
                    break;
                case CofRewardType.investment:
                    var investmentCountSum = group.Sum(x => x.Count);
                    var investmentDescription = DescriptionForGroup(item, investmentCountSum);
                    cofBonusItems.Add(new CofBonusItemModel(name, icon, investmentCountSum.ToString(), CofBonusItemType.Investment, investmentDescription));
                    break;
                // Pet and city puzzles share this branch. They are already kept apart by the
                // lookup key, which includes the puzzle id.
                case CofRewardType.pet_puzzle:
                case CofRewardType.city_puzzle:
                    var puzzleCountSum = group.Sum(x => x.Count);
                    var puzzleDescription = DescriptionForGroup(item, puzzleCountSum);
                    cofBonusItems.Add(new CofBonusItemModel(name, icon, puzzleCountSum.ToString(), CofBonusItemType.Puzzle, puzzleDescription));
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        return cofBonusItems;
    }

    /// <summary>
    /// Returns the short localized name for each reward type, and an empty string for cockroach.
    /// </summary>
    private string GetBonusItemNameWithReward(CofRewardData reward)
    {
        switch (reward.Type)
        {
            case CofRewardType.boiling_coins:
                return scriptLocalizationAdapter.Get("COF/REWARD_NAME/BOILING_COINS");
            case CofRewardType.investment_income:
                return scriptLocalizationAdapter.Get("COF/REWARD_NAME/INVESTMENT_INCOME");
            case CofRewardType.investment:
                return scriptLocalizationAdapter.Get("COF/REWARD_NAME/INVESTMENT");
            case CofRewardType.pet_puzzle:
                return scriptLocalizationAdapter.Get("COF/REWARD_NAME/PUZZLE_PET");
            case CofRewardType.city_puzzle:
                return scriptLocalizationAdapter.Get("COF/REWARD_NAME/PUZZLE_CITY");
            case CofRewardType.cockroach:
                return string.Empty;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    /// <summary>
    /// Works like DescriptionForItem but inserts a value supplied by the caller instead of the
    /// reward's own amount. Boiling coins format it as HUD income, investment income uses
    /// float.ToString in the current culture, and the other types use "x{value}", so 3f prints as
    /// "x3".
    /// </summary>
    public string DescriptionForGroup(CofRewardData reward, float value)
    {
        switch (reward.Type)
        {
            case CofRewardType.boiling_coins:
                return scriptLocalizationAdapter.Get("COF/COOKIE/DESCRIPTION/BOILING_COINS").Replace("#1", priceFormatter.FormatHudIncome(value));
            case CofRewardType.investment_income:
                return scriptLocalizationAdapter.Get("COF/COOKIE/DESCRIPTION/INVESTMENT_INCOME").Replace("#1", value.ToString());
            case CofRewardType.investment:
                var investmentName = investmentsDataSource.GetInvestmentName(reward.InvestmentId);
                return scriptLocalizationAdapter.Get("COF/COOKIE/DESCRIPTION/INVESTMENT").Replace("#1", $"x{value} {investmentName}");
            case CofRewardType.pet_puzzle:
                var petPuzzle = puzzlesDataSource.GetPuzzleWithPredicate(x => x.Id.Equals(reward.PetId));
                return scriptLocalizationAdapter.Get("COF/COOKIE/DESCRIPTION/PUZZLE_PET").Replace("#1", $"x{value} {scriptLocalizationAdapter.Get(petPuzzle.RewardData.NameTag)}");
            case CofRewardType.city_puzzle:
                var cityPuzzle = puzzlesDataSource.GetPuzzleWithPredicate(x => x.Id.Equals(reward.CityId));
                return scriptLocalizationAdapter.Get("COF/COOKIE/DESCRIPTION/PUZZLE_CITY").Replace("#1", $"x{value} {scriptLocalizationAdapter.Get(cityPuzzle.RewardData.NameTag)}");
            case CofRewardType.cockroach:
                return string.Empty;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }
}
