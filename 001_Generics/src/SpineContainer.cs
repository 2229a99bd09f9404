/*
 * Keeps a SkeletonAnimation together with its animation state and skeleton, read once in the
 * constructor, and finds animations by name in the skeleton data.
 */
using Spine;
using Spine.Unity;

public class SpineContainer {
    public SkeletonAnimation SkeletonAnimation { get; private set; }
    public Spine.AnimationState SpineAnimationState { get; private set; }
    public Skeleton Skeleton { get; private set; }

    public SpineContainer(SkeletonAnimation skeletonAnimation) {
        SkeletonAnimation = skeletonAnimation;
        SpineAnimationState = skeletonAnimation.AnimationState;
        Skeleton = skeletonAnimation.Skeleton;
    }

    public Spine.Animation GetAnimation(string name) {
        return Skeleton.data.Animations.Find((x) => {
            return x.name == name;
        });
    }
}
