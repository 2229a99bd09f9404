/*
 * Visible achievement that counts region change events for one region only.
 */
using System.Collections.Generic;

public class OpenRestaurantInRegionAchievement : VisibleAchievement
{
    private readonly int regionId;

    public OpenRestaurantInRegionAchievement(List<int> identifiers, List<double> targets, int regionId, List<string> names, string unlockDescription, string iconPath, Country country) 
        : base(new List<InternalEventType> {InternalEventType.RegionChange}, identifiers, targets, names, unlockDescription, iconPath, country)
    {
        this.regionId = regionId;
    }

    public override void HandleProgress(Dictionary<EventInfoKey, object> progress, bool shouldIncrement = true)
    {
        // RegionId must be present and compare equal to regionId; otherwise the event is ignored
        // and progress is left as it is.
        if (progress.ContainsKey(EventInfoKey.RegionId) && progress[EventInfoKey.RegionId].Equals(regionId))
        {
            base.HandleProgress(progress, shouldIncrement);
        }
    }
}
