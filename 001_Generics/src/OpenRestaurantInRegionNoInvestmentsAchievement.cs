/*
 * Visible one-step achievement for opening a restaurant in a given region without buying any
 * investment since the last reset. Reset arms it, an investment purchase disarms it, and the armed
 * flag is saved with the base data.
 */
using System;
using System.Collections.Generic;

public class OpenRestaurantInRegionNoInvestmentsAchievement : VisibleAchievement, IResetable
{
    /// <summary>
    /// False until Reset is called, as the field starts at its default.
    /// </summary>
    private bool canAchieve;
    private const string CanAchieveKey = "canAchieve";

    private readonly int regionId;

    public OpenRestaurantInRegionNoInvestmentsAchievement(int identifier, int regionId, string name, string unlockDescription, Country country, string iconPath)
        : base(new List<InternalEventType> { InternalEventType.RegionChange, InternalEventType.InvestmentPurchase }, new List<int> { identifier },
            new List<double> { 1 }, new List<string> { name }, unlockDescription, iconPath, country)
    {
        this.regionId = regionId;
    }

    public void HandleInvestmentPurchase()
    {
        canAchieve = false;
    }

    public override void HandleProgress(Dictionary<EventInfoKey, object> progress, bool shouldIncrement = true)
    {
        if (canAchieve && progress.ContainsKey(EventInfoKey.RegionId) && progress[EventInfoKey.RegionId].Equals(regionId))
        {
            base.HandleProgress(progress, shouldIncrement);
        }
        else
        {
            // Any call that is not a matching region while armed sets progress back to 0.
            CurrentValue = 0;
        }
    }

    public override Dictionary<string, double> Save()
    {
        var data = base.Save();
        // Stored as 1.0 or 0.0; Load reads it before base.Load and throws if the key is missing.
        data[CanAchieveKey] = Convert.ToDouble(canAchieve);
        return data;
    }

    public override void Load(Dictionary<string, double> data)
    {
        canAchieve = Convert.ToBoolean(data[CanAchieveKey]);
        base.Load(data);
    }

    public void Reset()
    {
        canAchieve = true;
    }
}
