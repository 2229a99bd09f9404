/// <summary>
/// Names of Spine animations and tutorial assets, grouped by use. The claim names come in a claim
/// form and an idle form for each of three levels, and CofClaimMiniChefAnimationsController maps
/// them to players per level. The tutorial start, loop and action names make up the chef's start
/// sequence in CofMiniChefController. The tutorial sprite group holds further asset names as plain
/// string constants. Every value here must match an animation or asset name exactly.
/// </summary>
public class MiniChefConstants {
    //Start Animations
    public const string StandardCofTutorialActionAnimationName = "standard_cof_tutorial_action";
    public const string StandardCofTutorialLoopAnimationName = "standard_cof_tutorial_loop";
    public const string StandardCofTutorialStartAnimationName = "standard_cof_tutorial_start";
    
    //Claim Animations
    public const string StandardCofClaimAnimationName = "standard_cof_claim";
    public const string StandardCofClaimIdleAnimationName = "standard_cof_claim_idle";
    public const string RamboCofClaimAnimationName = "rambo_cof_claim";
    public const string RamboCofClaimIdleAnimationName = "rambo_cof_claim_idle";
    public const string SramboCofClaimAnimationName = "srambo_cof_claim";
    public const string SramboCofClaimIdleAnimationName = "srambo_cof_claim_idle";

    // Tutorial sprites
    public const string Tutorial3xTapIcon = "3xTap";
    public const string TutorialSwipeHand = "animation";
    public const string TutorialChop = "TUT_chop_screen02";
    public const string TutorialIdle = "TUT_normal_IDLE";
    public const string TutorialChefInBottom = "TUT_point_at_TAB_HOP_IN";
    public const string TutorialChefOutBottom = "TUT_point_at_TAB_HOP_OUT";
    public const string TutorialPointAtTabIdleBottom = "TUT_point_at_TAB_IDLE";
    public const string TutorialPointAtTabPokeBottom = "TUT_point_at_TAB_POKE";
    public const string TutorialPointAtTabStartBottom = "TUT_point_at_TAB_START";
    public const string TutorialChefInSide = "TUT_point_from_side_HOP_IN";
    public const string TutorialPointOutSide = "TUT_point_from_side_HOP_OUT";
    public const string TutorialPointSideIdle = "TUT_point_from_side_IDLE";
    public const string TutorialPointAtTabPokeSide = "TUT_point_from_side_POINT";

}
