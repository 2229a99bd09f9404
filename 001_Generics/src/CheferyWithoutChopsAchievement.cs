/*
 * An achievement that advances on chefery level upgrades only while the tap count stays under
 * tapsMax. The tracker calls HandleTap for each Tap event. Once the count reaches the limit, every
 * progress call sets CurrentValue to zero instead of advancing. The count is saved, loaded and
 * cleared by Reset.
 */
using System.Collections.Generic;

public class CheferyWithoutChopsAchievement : VisibleAchievement, IResetable
{
    private int tapCount;

    private readonly int tapsMax;

    private const string TappedKey = "tapped";

    public CheferyWithoutChopsAchievement(int identifier, int cheferyLevel, int tapsMax, string name, Country country, string iconPath)
        : base(new List<InternalEventType> { InternalEventType.Tap, InternalEventType.CheferyLevelUpgrade }, new List<int> { identifier },
            new List<double> { cheferyLevel }, new List<string> { name }, I2.Loc.ScriptLocalization.ACHIEVEMENTS_ALL_UNLOCKS.CHEFERY_LEVEL_73_CHOPS, iconPath, country)
    {
        this.tapsMax = tapsMax;
    }

    public void HandleTap()
    {
        tapCount++;
    }

    public override void HandleProgress(Dictionary<EventInfoKey, object> progress, bool shouldIncrement = true)
    {
        // With tapsMax 3: after two taps, progress still goes to the base; after the third tap,
        // tapCount 3 is not below 3, so CurrentValue becomes 0.
        if (tapCount < tapsMax)
            base.HandleProgress(progress, shouldIncrement);
        else
            CurrentValue = 0;
    }

    public override Dictionary<string, double> Save()
    {
        var save = base.Save();
        // The int count is stored as a double in the save map.
        save[TappedKey] = tapCount;

        return save;
    }

    public override void Load(Dictionary<string, double> data)
    {
        // Cast back to int. A missing key throws KeyNotFoundException.
        tapCount = (int)data[TappedKey];

        base.Load(data);
    }

    public void Reset()
    {
        tapCount = 0;
    }
}
