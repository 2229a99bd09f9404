/*
 * Builds two players for each claim level, one for the claim animation and one for its idle
 * animation, all driving the same skeleton graphic. Each player wraps a single animation with a
 * repeat count of 1. Callers look players up by level, and a level missing from the dictionaries
 * throws KeyNotFoundException.
 */
using Spine.Unity;
using System.Collections.Generic;

public class CofClaimMiniChefAnimationsController {
    private Dictionary<CofMiniChefClaimLevel, SequenceAnimationPlayer> claimDictionary;
    private Dictionary<CofMiniChefClaimLevel, SequenceAnimationPlayer> idleDictionary;

    // dependencies
    private readonly SkeletonGraphic skeletonGraphic;

    public CofClaimMiniChefAnimationsController(SkeletonGraphic skeletonGraphic) {
        this.skeletonGraphic = skeletonGraphic;

        // SetupDictionaries replaces these empty dictionaries straight away.
        claimDictionary = new Dictionary<CofMiniChefClaimLevel, SequenceAnimationPlayer>();
        idleDictionary = new Dictionary<CofMiniChefClaimLevel, SequenceAnimationPlayer>();
        SetupDictionaries();
    }

    public SequenceAnimationPlayer GetClaimAnimationPlayer(CofMiniChefClaimLevel claimLevel) {
        return claimDictionary[claimLevel];
    }

    public SequenceAnimationPlayer GetIdleAnimationPlayer(CofMiniChefClaimLevel claimLevel) {
        return idleDictionary[claimLevel];
    }

    private void SetupDictionaries() {
        // Players are created once here and returned on every lookup, so asking twice for the same
        // level gives the same instance. The three levels are Standard, SemiRambo and Rambo.
        claimDictionary = new Dictionary<CofMiniChefClaimLevel, SequenceAnimationPlayer> {
            {CofMiniChefClaimLevel.Standard, new SequenceAnimationPlayer(skeletonGraphic, new AnimationContainer(MiniChefConstants.StandardCofClaimAnimationName, () => 1))},
            {CofMiniChefClaimLevel.SemiRambo, new SequenceAnimationPlayer(skeletonGraphic, new AnimationContainer(MiniChefConstants.SramboCofClaimAnimationName, () => 1))},
            {CofMiniChefClaimLevel.Rambo, new SequenceAnimationPlayer(skeletonGraphic, new AnimationContainer(MiniChefConstants.RamboCofClaimAnimationName, () => 1))}
        };

        idleDictionary = new Dictionary<CofMiniChefClaimLevel, SequenceAnimationPlayer> {
            {CofMiniChefClaimLevel.Standard, new SequenceAnimationPlayer(skeletonGraphic, new AnimationContainer(MiniChefConstants.StandardCofClaimIdleAnimationName, () => 1))},
            {CofMiniChefClaimLevel.SemiRambo, new SequenceAnimationPlayer(skeletonGraphic, new AnimationContainer(MiniChefConstants.SramboCofClaimIdleAnimationName, () => 1))},
            {CofMiniChefClaimLevel.Rambo, new SequenceAnimationPlayer(skeletonGraphic, new AnimationContainer(MiniChefConstants.RamboCofClaimIdleAnimationName, () => 1))}
        };
    }
}
