/*
 * Shows or hides a Spine-animated blender and switches its skin, with each change masked by a
 * cloud animation. Initialize must run first: it creates the animation players and the clouds
 * controller and sets the first visibility. After that, SetBlenderActive and SetPowerBlenderActive
 * only record a flag and start the cloud coroutine. When the clouds report that the target is
 * hidden, the skin and visibility are applied from the flags as they stand at that moment. The
 * chopping point is moved to match, and the new visibility is pushed to
 * BlenderVisibilityChangeStream.
 */
using UniRx;
using UnityEngine;
using Spine.Unity;
using System;

public class BlenderController : MonoBehaviour
{
    [SerializeField]
    private SkeletonAnimation blenderSkeletonAnimation;

    [SerializeField]
    private GameObject blenderObject;

    [SerializeField]
    private SkeletonAnimation cloudSkeletonAnimation;

    [SerializeField]
    private SkeletonDataAsset blenderSkeletonData;

    /// <summary>
    /// Indexed by the model's CurrentBlenderLevel, so entry 0 is the skin for level 0.
    /// </summary>
    [SpineSkin(dataField: "blenderSkeletonAnimation")]
    [SerializeField]
    private string[] blenderSkins;

    [SpineSkin(dataField: "blenderSkeletonAnimation")]
    [SerializeField]
    private string powerBlenderSkin;

    [SerializeField]
    private Transform choppingPoint;

    [SerializeField]
    private Transform choppingPointAnchor;

    [SerializeField]
    private Transform blendingPointAnchor;

    private SpineAnimationPlayer blenderAnimationPlayer;

    private BlenderModel blenderModel;
    private BlenderCloudsController cloudsController;

    private bool isBlenderActive = false;
    private bool isPowerBlenderActive = false;
    private bool hasVisibilityChanged = false;
    private bool hasSkinChanged = false;

    /// <summary>
    /// Emits IsAnyBlenderActive on every visibility update, including the one inside Initialize,
    /// even when the value has not changed.
    /// </summary>
    private Subject<bool> blenderVisibilityChangeSubject = new Subject<bool>();

    public IObservable<bool> BlenderVisibilityChangeStream { get { return blenderVisibilityChangeSubject.AsObservable(); } }

    private bool IsAnyBlenderActive
    {
        get { return isBlenderActive || isPowerBlenderActive; }
    }

    public void Initialize(BlenderModel blenderModel)
    {
        blenderAnimationPlayer = new SpineAnimationPlayer(blenderSkeletonAnimation);

        this.blenderModel = blenderModel;

        cloudsController = new BlenderCloudsController(cloudSkeletonAnimation);
        // Applying changes only on this signal keeps the skin and visibility swap hidden behind
        // the clouds.
        cloudsController.CloudsHideTargetStream.Subscribe(_ =>
        {
            OnTargetHiddenInClouds();
        });

        // The first update happens without clouds, and the skin is left as it is until the first
        // cloud sequence.
        UpdateBlenderVisibility();
    }

    private void OnTargetHiddenInClouds()
    {
        UpdateBlenderSkin();
        UpdateBlenderVisibility();
    }

    public void SetPowerBlenderActive(bool isActive)
    {
        isPowerBlenderActive = isActive;
        UpdateBlender();
    }

    public void SetBlenderActive(bool isActive)
    {
        isBlenderActive = isActive;

        UpdateBlender();
    }

    private void UpdateBlender()
    {
        // Each call starts its own sequence, so two quick toggles run two overlapping sequences,
        // and each applies whatever flags are current when its clouds peak.
        CoroutineRunner.Start(cloudsController.ShowClouds());
    }

    private void UpdateBlenderSkin()
    {
        // The power skin wins over the level skins whenever the power flag is set, whatever the
        // level.
        if (isPowerBlenderActive)
        {
            blenderSkeletonAnimation.skeleton.SetSkin(powerBlenderSkin);
            return;
        }

        int blenderLevel = blenderModel.CurrentBlenderLevel;
        // Example: with three skins, level 3 fails this check, logs an error and keeps the current
        // skin.
        if (blenderLevel < 0 || blenderLevel >= blenderSkins.Length)
        {
            Debug.LogError("No blender skin set for " + blenderLevel + " blender level");
            return;
        }

        blenderSkeletonAnimation.skeleton.SetSkin(blenderSkins[blenderLevel]);
    }

    private void UpdateBlenderVisibility()
    {
        blenderObject.SetActive(IsAnyBlenderActive);
        SetChoppingPointPosition();

        blenderVisibilityChangeSubject.OnNext(IsAnyBlenderActive);
    }

    private void SetChoppingPointPosition()
    {
        // While any blender is active the chopping point sits on the blending anchor; otherwise it
        // goes back to the chopping anchor.
        choppingPoint.position = IsAnyBlenderActive ? blendingPointAnchor.position : choppingPointAnchor.position;
    }

    public void PlayBlendingAnimation()
    {
        CoroutineRunner.Start(blenderAnimationPlayer.PlayAnimation("blend", true));
    }

    public void StopBlendingAnimation()
    {
        // Starts the looping repose animation in place of blend.
        CoroutineRunner.Start(blenderAnimationPlayer.PlayAnimation("repose", true));
    }
}
