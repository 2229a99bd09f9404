/*
 * Tracks offline upgrade levels across investmentCount investments against a target of
 * offlineLevel × investmentCount. Each event overwrites one investment's level. Progress is the
 * sum of the levels, each capped at the per-investment share of the target, so one investment far
 * ahead cannot make up for others. Levels are persisted under index keys next to the base save.
 */
using System;
using System.Collections.Generic;

public class InvestmentOfflineAchievement : VisibleAchievement
{
    private readonly int investmentCount;
    private readonly Dictionary<int, int> investments;

    public InvestmentOfflineAchievement(int identifier, int offlineLevel, int investmentCount, string name, Country country, string iconPath)
        : base(new List<InternalEventType> { InternalEventType.InvestmentOfflineLevelUpgrade }, new List<int> { identifier },
            new List<double> { offlineLevel * investmentCount }, new List<string> { name }, I2.Loc.ScriptLocalization.ACHIEVEMENTS_ITALY_UNLOCKS.ONE_HASH_COM, iconPath, country)
    {
        this.investmentCount = investmentCount;
        investments = new Dictionary<int, int>();
        InitializeInvestmentsDictionary();
    }

    protected sealed override void FormatDescription()
    {
        base.FormatDescription();
        
        UnlockDescription = UnlockDescriptionBase.Replace("#1", CurrentTarget.ToString());
    }
    
    private void InitializeInvestmentsDictionary()
    {
        // Level 0 starts every investment at 0. Otherwise each starts at the target for
        // CurrentLevel divided by investmentCount.
        var initValue = CurrentLevel == 0 ? 0 : (int)(Targets[CurrentLevel]) / investmentCount;
        
        for (var i = 0; i < investmentCount; i++)
            investments[i] = initValue;
    }
    
    public override void HandleProgress(Dictionary<EventInfoKey, object> progress, bool shouldIncrement = true)
    {
        // Unboxes the index as an int and the value as a double truncated to int, then overwrites
        // that investment's level.
        investments[(int)progress[EventInfoKey.InvestmentIndex]] = (int)(double)progress[EventInfoKey.Value];
        UpdateProgress();
        OnProgressChange();
    }
    
    protected override void UpdateProgress()
    {
        // With offlineLevel 5 and 3 investments, the target is 15 and the cap is 5. Levels {7, 5,
        // 2} sum to 5 + 5 + 2 = 12.
        CurrentValue = 0;
        
        for (var i = 0; i < investmentCount; i++)
            CurrentValue += Math.Min(investments[i], (int)CurrentTarget / investmentCount);
    }
    
    public override Dictionary<string, double> Save()
    {
        var save = base.Save();
        
        // Levels are saved under the keys "0" to investmentCount-1.
        for (var i = 0; i < investmentCount; i++) 
            save[i.ToString()] = investments[i];
        
        return save;
    }
    
    public override void Load(Dictionary<string, double> data)
    {
        // Restores the levels before base.Load. A missing key throws KeyNotFoundException.
        for (var i = 0; i < investmentCount; i++) 
            investments[i] = (int)data[i.ToString()];
        
        base.Load(data);
    }
}
