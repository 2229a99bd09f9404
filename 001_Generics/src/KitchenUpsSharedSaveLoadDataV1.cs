/*
 * Shared save snapshot, stored apart from the per-country one, holding the power blender time
 * left, the remaining VIP breakfast cloches, the next blender level, the blender's active flag and
 * the double star purchase. Values are stored exactly as given, without range checks, in private
 * serialized fields exposed read-only.
 */
using System;
using UnityEngine;

[Serializable]
public class KitchenUpsSharedSaveLoadDataV1
{
    [SerializeField] private float powerBlenderRemainingTime;
    [SerializeField] private int vipBreakfastRemainingCloches;
    [SerializeField] private int nextBlenderLevel;
    [SerializeField] private bool blenderActive;
    [SerializeField] private bool doubleStarPurchased;

    public KitchenUpsSharedSaveLoadDataV1(float powerBlenderRemainingTime, int vipBreakfastRemainingCloches, int nextBlenderLevel, bool blenderActive, bool doubleStarPurchased)
    {
        this.powerBlenderRemainingTime = powerBlenderRemainingTime;
        this.vipBreakfastRemainingCloches = vipBreakfastRemainingCloches;
        this.nextBlenderLevel = nextBlenderLevel;
        this.blenderActive = blenderActive;
        this.doubleStarPurchased = doubleStarPurchased;
    }

    public float PowerBlenderRemainingTime => powerBlenderRemainingTime;
    public int VipBreakfastRemainingCloches => vipBreakfastRemainingCloches;
    public int NextBlenderLevel => nextBlenderLevel;
    public bool BlenderActive => blenderActive;
    public bool DoubleStarPurchased => doubleStarPurchased;
}
