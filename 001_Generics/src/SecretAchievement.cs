/*
 * Base for achievements hidden until unlocked: one identifier and target, the handled event types,
 * an optional country and a secret description, shown with the secret locked icon.
 */
using System.Collections.Generic;

public class SecretAchievement : Achievement
{
    public SecretAchievement(List<InternalEventType> eventTypes,
                             int identifier,
                             double target,
                             string name,
                             string unlockDescription,
                             string secretDescription,
                             string iconPath,
                             Country country = Country.none)
        : base(identifier, 
               name, 
               iconPath, 
               unlockDescription,
               target)
    {
        SupportedEvents = eventTypes;
        Country = country;
        IsSecret = true;
        SecretDescription = secretDescription;
        IconLockedName = "Menu/Achievements/Icons/menu_achievements_icon_secret";
    }

    protected override void FormatDescription()
    {
        base.FormatDescription();
        // After the base formatting, the target replaces "#1" as a plain number, e.g. 500.
        UnlockDescription = UnlockDescriptionBase.Replace("#1", CurrentTarget.ToString());
    }
}
