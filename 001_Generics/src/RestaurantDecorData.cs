/*
 * Holds a restaurant decoration's unlock level on top of the shared decoration data, and defines
 * the order used when the catalogue is sorted: floor placements first, then ascending unlock
 * level.
 */
using System;
using UnityEngine;

public class RestaurantDecorData : DecorationData, IComparable
{
	public int UnlockLevel {get; private set;}
	
	public RestaurantDecorData(int id, string nameTag, DecorationPlacement placement, int unlockLevel, string iconPath, string prefabPath, IResourcesLoader resourcesLoader, ScriptLocalizationAdapter scriptLocalizationAdapter) : base(id, nameTag, placement, iconPath, prefabPath, resourcesLoader, scriptLocalizationAdapter)
	{
		UnlockLevel = unlockLevel;
    }
	
    public override bool CanBeReplacedWithDefaultDecorationAfterRestoration => true;

    /// <summary>
    /// Two floor items or two non-floor items fall through to unlock level; e.g. a Table item at
    /// level 2 sorts after a Floor item at level 9 but before a Table item at level 5. A null
    /// argument casts to null and then throws on comp.Placement.
    /// </summary>
    public int CompareTo(object obj)
    {
        RestaurantDecorData comp = (RestaurantDecorData)obj;
        if (Placement == DecorationPlacement.Floor && comp.Placement != DecorationPlacement.Floor)
        {
            return -1;
        }
        if (comp.Placement == DecorationPlacement.Floor && Placement != DecorationPlacement.Floor)
        {
            return 1;
        }
        return UnlockLevel.CompareTo(comp.UnlockLevel);
    }
}
