/*
 * An achievement that advances on chefery level upgrades only while the player neither travels to
 * another country nor changes region. canAchieve starts false and becomes true only through Reset
 * or Load. HandleTravel, called by the tracker on WillTravelToAnotherCountry, and any event
 * carrying a RegionId clear it and drop CurrentValue to zero. canAchieve is stored alongside the
 * base save data.
 */
using System;
using System.Collections.Generic;

public class CheferyCouchPotatoAchievement : VisibleAchievement, IResetable
{
    /// <summary>
    /// Defaults to false, so until Reset or Load sets it, every progress call zeroes CurrentValue.
    /// </summary>
    private bool canAchieve;

    private const string CanAchieveKey = "canAchieve";

    public CheferyCouchPotatoAchievement(int identifier, int cheferyLevel, string name, Country country, string iconPath)
        : base(new List<InternalEventType> { InternalEventType.CheferyLevelUpgrade, InternalEventType.WillTravelToAnotherCountry, InternalEventType.RegionChange },
            new List<int> { identifier }, new List<double> { cheferyLevel }, new List<string> { name }, I2.Loc.ScriptLocalization.ACHIEVEMENTS_ALL_UNLOCKS.CHEFERY_LEVEL_73_LAZY, iconPath, country)
    {
    }

    public void HandleTravel()
    {
        canAchieve = false;
    }

    public override void HandleProgress(Dictionary<EventInfoKey, object> progress, bool shouldIncrement = true)
    {
        // While blocked, any progress event just keeps the value at zero; nothing reaches the
        // base.
        if (!canAchieve)
        {
            CurrentValue = 0;
            return;
        }

        // An event with a RegionId key counts as a failure, and the block lasts until Reset.
        if (progress.ContainsKey(EventInfoKey.RegionId))
        {
            OnFail();
            return;
        }

        base.HandleProgress(progress, shouldIncrement);
    }

    private void OnFail()
    {
        canAchieve = false;
        CurrentValue = 0;
    }

    public override Dictionary<string, double> Save()
    {
        var save = base.Save();
        // The flag is stored as 1.0 or 0.0 in the double-valued save map.
        save[CanAchieveKey] = Convert.ToDouble(canAchieve);

        return save;
    }

    public override void Load(Dictionary<string, double> data)
    {
        // Read before base.Load. A save without this key throws KeyNotFoundException.
        canAchieve = Convert.ToBoolean(data[CanAchieveKey]);

        base.Load(data);
    }

    /// <summary>
    /// Re-opens the achievement. CurrentValue is left as it was.
    /// </summary>
    public void Reset()
    {
        canAchieve = true;
    }
}
