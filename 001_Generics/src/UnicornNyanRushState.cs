/*
 * Performs the nyan rush. The unicorn climbs from the ground line y = -400 into a band
 * NyanRushFlyingHeight tall while its horizontal speed ramps up, a wobbling trail follows it and
 * the skeleton plays at NyanRushTimeScale. After TimeNyanRushing seconds, once the unicorn is no
 * longer fully on screen, the coroutine turns the flight downward. OnUpdate hands off to the vomit
 * state when the unicorn reaches the ground line. Vertical speed changes in steps at fixed
 * fractions of the band, using two lists of transition points built in the constructor.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

using Spine.Unity;

public class UnicornNyanRushState : BaseState<PetController>
{
    private Coroutine animateNyanRushCoroutine;

    private UnityEngine.Events.UnityAction goToNextState;

    private PetAnimationPlayer animationPlayer;

    private MovementController unicornMovementController;
    private FlightController unicornFlightController;
    private SpineContainer unicornSpine;
    private TrailRenderer trailRenderer;
    private UnicornController unicornController;

    /// <summary>
    /// Drives both the landing decision and the speed boost.
    /// </summary>
    private float timeNyanRushing;
    private float boostSpeed;

    /// <summary>
    /// An int passed to Mathf.Sin, so each frame advances the angle by one radian.
    /// </summary>
    private int trailSinValue;
    /// <summary>
    /// Selects which transition list applies and enables the ground check in OnUpdate.
    /// </summary>
    private bool isLanding;

    private List<TransitionPoint> landingSmoothTransitionPoints;
    private List<TransitionPoint> flyingUpSmoothTransitionPoints;

    public UnicornNyanRushState(
        UnicornController parent,
        UnityEngine.Events.UnityAction goToNextState,
        SpineContainer unicornSpine,
        PetAnimationPlayer animationPlayer,
        MovementController unicornMovementController,
        FlightController unicornFlightController,
        TrailRenderer trailRenderer
        )
        : base(parent)
    {
        unicornController = parent;
        this.goToNextState = goToNextState;

        this.unicornMovementController = unicornMovementController;
        this.unicornFlightController = unicornFlightController;
        this.unicornSpine = unicornSpine;
        this.animationPlayer = animationPlayer;
        this.trailRenderer = trailRenderer;
        landingSmoothTransitionPoints = new List<TransitionPoint>();
        flyingUpSmoothTransitionPoints = new List<TransitionPoint>();

        // Points are computed once from the tuning values at construction, so later changes are
        // not reflected. With height 100 and fly-up speed 100, the fly-up points are y -350 at
        // speed 90, -325 at 70 and -312.5 at 30.
        SetTransitionPoints();
    }

    private void SetTransitionPoints()
    {
        SetFlyingUpTransitionPoints();
        SetLandingTransitionPoints();
    }

    private void SetFlyingUpTransitionPoints()
    {
        flyingUpSmoothTransitionPoints.Add(
            new TransitionPoint(
                positionY: GetPositionOfPartOfFlyingSpace(0.5f),
                speed: 0.9f * unicornController.NyanRushFlyUpSpeed));

        flyingUpSmoothTransitionPoints.Add(
            new TransitionPoint(
                positionY: GetPositionOfPartOfFlyingSpace(0.75f),
                speed: 0.7f * unicornController.NyanRushFlyUpSpeed));

        flyingUpSmoothTransitionPoints.Add(
            new TransitionPoint(
                positionY: GetPositionOfPartOfFlyingSpace(0.875f),
                speed: 0.3f * unicornController.NyanRushFlyUpSpeed));
    }

    /// <summary>
    /// With height 100 and landing speed 800, the landing points are y -350 at speed 720, -375 at
    /// 560 and -387.5 at 240, slowing near the ground.
    /// </summary>
    private void SetLandingTransitionPoints()
    {
        landingSmoothTransitionPoints.Add(
            new TransitionPoint(
                positionY: GetPositionOfPartOfFlyingSpace(0.5f),
                speed: 0.9f * unicornController.NyanRushLandingSpeed));

        landingSmoothTransitionPoints.Add(
            new TransitionPoint(
                positionY: GetPositionOfPartOfFlyingSpace(0.25f),
                speed: 0.7f * unicornController.NyanRushLandingSpeed));

        landingSmoothTransitionPoints.Add(
            new TransitionPoint(
                positionY: GetPositionOfPartOfFlyingSpace(0.125f),
                speed: 0.3f * unicornController.NyanRushLandingSpeed));
    }

    public override void OnEnter()
    {
        SetStartingValues();
        animateNyanRushCoroutine = CoroutineRunner.Start(AnimateNyanRushCoroutine());
    }

    private void SetStartingValues()
    {
        // Restored to 1 in OnExit.
        unicornSpine.SkeletonAnimation.timeScale = unicornController.NyanRushTimeScale;
        timeNyanRushing = 0;
        boostSpeed = 0;
        isLanding = false;

        SetTrailValues();
        SetMovementValues();

        unicornFlightController.SetAllFlightControllerValues(
            direction: FlightDirection.Up,
            speed: unicornController.NyanRushFlyUpSpeed,
            speedMultiplier: 1,
            minHeight: -400,
            maxHeight: -400 + unicornController.NyanRushFlyingHeight);
    }

    private void SetTrailValues()
    {
        trailSinValue = 0;
        // Shifts the trail up 16 units on each entry.
        trailRenderer.transform.position = trailRenderer.transform.position + new Vector3(0, 16);
        trailRenderer.enabled = true;
    }

    private void SetMovementValues()
    {
        unicornMovementController.SetSpeed(unicornController.NyanRushMinSpeed);
        unicornMovementController.SetMovementBoundsBasedOnScreen(120);
    }

    private IEnumerator AnimateNyanRushCoroutine()
    {
        // Checked only between animation loops, and landing also needs the unicorn partly off
        // screen, so the rush can run past TimeNyanRushing.
        while (!ShouldLand())
        {
            yield return animationPlayer.PlayOneAnimation("flying");
        }

        unicornFlightController.SetAllFlightControllerValues(
            direction: FlightDirection.Down,
            speed: unicornController.NyanRushLandingSpeed,
            speedMultiplier: 1,
            minHeight: -400,
            maxHeight: -400 + unicornController.NyanRushFlyingHeight);

        isLanding = true;

        // Keeps flying until OnUpdate sees the ground line and switches state.
        while (true)
        {
            yield return animationPlayer.PlayOneAnimation("flying");
        }
    }

    private bool ShouldLand()
    {
        return timeNyanRushing >= unicornController.TimeNyanRushing && !parent.PetIsFullyOnScreen();
    }

    public override void OnUpdate()
    {
        SetTrailPosition();
        unicornMovementController.UpdatePositionAndControlDirection();
        unicornFlightController.UpdatePositionAndControllDirection();

        UpdateTime();
        UpdateSpeedValues();

        if (IsOnLandingPlace())
        {
            goToNextState();
        }
    }

    private void SetTrailPosition()
    {
        // Adds sin(n) for n = 0, 1, 2 and so on, so the trail jitters by at most 1 unit per frame.
        trailRenderer.transform.position +=
            new Vector3(
                x: 0,
                y: Mathf.Sin(trailSinValue++));
    }

    private bool IsOnLandingPlace()
    {
        return isLanding && parent.transform.position.y <= -400;
    }

    private void UpdateTime()
    {
        timeNyanRushing += parent.TimeManager.DeltaTime;
    }

    private void UpdateSpeedValues()
    {
        UpdateFlySpeed();
        UpdateMovementSpeed();
    }

    private void UpdateFlySpeed()
    {
        float currentPositionY = parent.transform.position.y;
        List<TransitionPoint> transitionPoints = isLanding ? landingSmoothTransitionPoints : flyingUpSmoothTransitionPoints;

        foreach(TransitionPoint transitionPoint in transitionPoints) {
            // Within 5 units of a point, the speed becomes that point's value. With height 100 the
            // points are at least 12.5 apart, so at most one matches.
            if (IsCurrentPositionCloseToTransitionPoint(currentPositionY, transitionPoint.PositionY, 5)) {
                unicornFlightController.SetSpeed(transitionPoint.Speed);
            }
        }
    }

    private bool IsCurrentPositionCloseToTransitionPoint(float pos1, float pos2, float precision) {
        return Mathf.Abs(pos1 - pos2) <= precision;
    }

    private float GetPositionOfPartOfFlyingSpace(float partOfWhole) {
        // Maps a fraction of the band to a y value. For example, 0.75 with height 100 gives -325.
        return -400 + partOfWhole * unicornController.NyanRushFlyingHeight;
    }

    private void UpdateMovementSpeed()
    {
        // This frame uses the boost from before its increment. The boost grows by (max - min) /
        // TimeNyanRushing per second: with 300, 1000 and 3 that is about 233 per second, so speed
        // reaches 1000 at 3 seconds.
        unicornMovementController.SetSpeed(unicornController.NyanRushMinSpeed + boostSpeed);
        boostSpeed +=
            ((unicornController.NyanRushMaxSpeed - unicornController.NyanRushMinSpeed) / unicornController.TimeNyanRushing)
                * parent.TimeManager.DeltaTime;
    }

    public override void OnExit()
    {
        unicornSpine.SkeletonAnimation.timeScale = 1;
        CoroutineRunner.Stop(animateNyanRushCoroutine);
    }
}
