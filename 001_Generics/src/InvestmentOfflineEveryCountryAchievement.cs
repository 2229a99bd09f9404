/*
 * Secret achievement that completes when, for each of Italy, USA and China, all investmentCount
 * offline investments have reached the target level. Each offline investment level event records
 * the latest level for its country and index, then all recorded levels are rechecked against
 * CurrentTarget. Save and Load add these levels to the base achievement data under keys built from
 * country position and investment index.
 */
using System;
using System.Collections.Generic;

public class InvestmentOfflineEveryCountryAchievement : SecretAchievement
{
    private readonly Dictionary<int, int> italyInvestments = new Dictionary<int, int>();
    private readonly Dictionary<int, int> usaInvestments = new Dictionary<int, int>();
    private readonly Dictionary<int, int> chinaInvestments = new Dictionary<int, int>();

    /// <summary>
    /// The order Italy, USA, China fixes the first digit of each save key.
    /// </summary>
    private readonly List<Dictionary<int, int>> investments;
    private readonly int investmentCount;

    public InvestmentOfflineEveryCountryAchievement(int identifier, int investmentCount, int offlineMaxLevel, string iconPath)
        : base(new List<InternalEventType> {InternalEventType.InvestmentOfflineLevelUpgrade},
               identifier,
               offlineMaxLevel,
               I2.Loc.ScriptLocalization.ACHIEVEMENTS_GENERAL_NAMES.INVESTMENTS_OFFLINE,
               I2.Loc.ScriptLocalization.ACHIEVEMENTS_GENERAL_UNLOCKS.INVESTMENTS_OFFLINE,
               I2.Loc.ScriptLocalization.ACHIEVEMENTS_GENERAL_SECRET.INVESTMENTS_OFFLINE,
               iconPath)
    {
        this.investmentCount = investmentCount;
        investments = new List<Dictionary<int, int>>
        {
            italyInvestments,
            usaInvestments,
            chinaInvestments
        };

        InitializeDictionaries();
    }

    private void InitializeDictionaries()
    {
        foreach (var investment in investments)
        {
            for (int i = 0; i < investmentCount; ++i)
            {
                // Every index from 0 to investmentCount - 1 starts at 0 so the recheck and Save
                // find each key.
                investment[i] = 0;
            }
        }
    }

    public override void HandleProgress(Dictionary<EventInfoKey, object> progress, bool shouldIncrement = true)
    {
        var investmentIndex = (int) progress[EventInfoKey.InvestmentIndex];
        // The value must be boxed as a double; it is truncated to an int level.
        var value = (int) (double) progress[EventInfoKey.Value];
        var country = (Country) Enum.ToObject(typeof(Country), progress[EventInfoKey.Country]);
        switch (country)
        {
            // Events without a country change nothing but still trigger the recheck.
            case Country.none:
                break;
            case Country.italy:
                italyInvestments[investmentIndex] = value;
                break;
            case Country.usa:
                usaInvestments[investmentIndex] = value;
                break;
            case Country.china:
                chinaInvestments[investmentIndex] = value;
                break;
            default:
                throw new ArgumentOutOfRangeException("country", country, null);
        }

        UpdateCurrentLevelProgress();
    }

    private void UpdateCurrentLevelProgress()
    {
        foreach (var investment in investments)
        {
            for (int i = 0; i < investmentCount; ++i)
            {
                // Any level below target resets progress to 0 without raising a change; only a
                // full pass sets the target and notifies.
                if (investment[i] < CurrentTarget)
                {
                    CurrentValue = 0;
                    return;
                }
            }
        }

        CurrentValue = CurrentTarget;
        OnProgressChange();
    }

    public override Dictionary<string, double> Save()
    {
        var data = base.Save();

        for (int y = 0; y < investments.Count; y++)
        {
            for (int i = 0; i < investmentCount; ++i)
            {
                // Keys concatenate country position and index, so USA investment 3 is stored as
                // "13".
                data[y.ToString() + i.ToString()] = investments[y][i];
            }
        }

        return data;
    }

    override public void Load(Dictionary<string, double> data)
    {
        for (int y = 0; y < investments.Count; y++)
        {
            for (int i = 0; i < investmentCount; ++i)
            {
                investments[y][i] = (int)data[y.ToString() + i.ToString()];
            }
        }

        // Own keys are read before base.Load and a missing key throws; the completion check is not
        // rerun here.
        base.Load(data);
    }
}
