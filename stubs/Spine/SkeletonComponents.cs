// Stand-in for Spine's Unity components (Spine.Unity): SkeletonDataAsset, SkeletonAnimation, SkeletonGraphic; they draw nothing and advance their AnimationState by Time.deltaTime * timeScale each Update.
using Spine;
using UnityEngine;
using AnimationState = Spine.AnimationState;

namespace Spine.Unity
{
    public class SkeletonDataAsset : ScriptableObject
    {
        SkeletonData data;
        /// <summary>
        /// Always an empty SkeletonData here, whatever the asset holds; Spine reads it from the
        /// asset's skeleton file.
        /// </summary>
        public SkeletonData GetSkeletonData(bool quiet) => data ??= new SkeletonData();
    }

    public class SkeletonAnimation : MonoBehaviour
    {
        public SkeletonDataAsset skeletonDataAsset;
        public float timeScale = 1;
        Skeleton sk;
        AnimationState st;

        public Skeleton Skeleton { get { if (sk == null) Init(skeletonDataAsset, out sk, out st); return sk; } }
        public Skeleton skeleton => Skeleton;
        public AnimationState AnimationState { get { if (st == null) Init(skeletonDataAsset, out sk, out st); return st; } }
        public string AnimationName => AnimationState.GetCurrent(0)?.Animation.Name;

        void Update() => st?.Update(Time.deltaTime * timeScale);

        internal static void Init(SkeletonDataAsset asset, out Skeleton sk, out AnimationState st)
        {
            var d = asset != null ? asset.GetSkeletonData(true) : new SkeletonData();
            sk = new Skeleton(d);
            st = new AnimationState(d);
        }
    }

    public class SkeletonGraphic : MonoBehaviour
    {
        public SkeletonDataAsset skeletonDataAsset;
        public float timeScale = 1;
        Skeleton sk;
        AnimationState st;

        public Skeleton Skeleton { get { if (sk == null) SkeletonAnimation.Init(skeletonDataAsset, out sk, out st); return sk; } }
        public AnimationState AnimationState { get { if (st == null) SkeletonAnimation.Init(skeletonDataAsset, out sk, out st); return st; } }

        void Update() => st?.Update(Time.deltaTime * timeScale);
    }

    [System.AttributeUsage(System.AttributeTargets.Field)]
    public class SpineSkin : System.Attribute
    {
        public SpineSkin(string path = "", string dataField = "") { }
    }
}
