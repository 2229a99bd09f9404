/*
 * Base for achievements shown before they are unlocked, taking lists of identifiers, targets and
 * names and using the ordinary locked icon.
 */
using System.Collections.Generic;

public class VisibleAchievement : Achievement
{
    public VisibleAchievement(List<InternalEventType> eventTypes, 
                              List<int> identifiers, 
                              List<double> targets, 
                              List<string> names, 
                              string unlockDescription,
                              string iconPath,
                              Country country = Country.none)
        : base(identifiers, 
               names, 
               iconPath, 
               unlockDescription,
               targets)
    {
        SupportedEvents = eventTypes;
        Country = country;
        IsSecret = false;
        IconLockedName = "Menu/Achievements/Icons/menu_achievements_icon_locked";
        // Called last so the description is ready once constructed; as a virtual call, a subclass
        // override runs here before that subclass's constructor body sets its own fields.
        FormatDescription();
    }

    protected override void FormatDescription()
    {
        base.FormatDescription();
        UnlockDescription = UnlockDescriptionBase.Replace("#1", CurrentTarget.ToString());
    }
}
