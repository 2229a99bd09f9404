/*
 * Runs the platter lid interaction in two phases. First, a tap drops the platter to the ground and
 * plays the fall sound. After EnableOpenning turns on the hold detector, holding reports progress
 * to the child big vessel to lift its lid, and releasing sets shouldCloseLid so that Update lowers
 * the lid each frame until the big vessel reports it closed, which re-arms opening. When the big
 * vessel's open stream fires, the hold listeners are removed and this vessel fades out. Sounds are
 * chosen by pushing a PlatterState into a subject that the choice creator maps to a clip path.
 */
using System;
using System.Collections.Generic;
using I2.Loc;
using UniRx;
using UnityEngine;
using UnityEngine.Events;
using Zenject;
using ServingPlatter;

public class SmallVessel : MonoBehaviour
{
    /// <summary>
    /// Delegates to the child big vessel, so this is valid only after Awake has found it.
    /// </summary>
    public bool IsAlreadyOpened => bigVessel.IsAlreadyOpened;
    
    [Header("Variables")]
    [SerializeField]
    private float holdThreshold;

    [Header("Components")]
    [SerializeField]
    private ServingPlatterStandardLabels platterLabels;

    private BigVessel bigVessel;
    private VesselShake vesselShake;
    private PlatterFade platterFade;
    private float openingProgress;

    /// <summary>
    /// Set once the platter has been tapped down. It gates both the fall and the hold detector.
    /// </summary>
    private bool isOnTheGround;
    /// <summary>
    /// shouldOpenLid and shouldCloseLid flip together: a hold may open the lid, and a release makes
    /// Update close it.
    /// </summary>
    private bool shouldOpenLid;
    private bool shouldCloseLid;
    /// <summary>
    /// Once the big vessel is open, Update stops closing the lid.
    /// </summary>
    private bool lidOpen;

    private TapHoldDetector tapHoldDetector;
    private TapDetector tapDetector;

    private DisposeBag disposeBag = new DisposeBag();
    /// <summary>
    /// Each emitted state plays its matching sound through the creator set up in InitializeSounds.
    /// </summary>
    private Subject<PlatterState> platterStateEnteredSubject = new Subject<PlatterState>();
    private InputBlocker inputBlocker;
    private TimeManager timeManager;
    private IAudioManager audioManager;

    private IOnActionSFXCreator<PlatterState> onPlatterStateChoiceCreator;

    private enum PlatterState
    {
        Falling,
        Opening
    }

    [Inject]
    public void ConstructWithInjection(InputBlocker inputBlocker, TimeManager timeManager, IAudioManager audioManager)
    {
        this.inputBlocker = inputBlocker;
        this.timeManager = timeManager;
        this.audioManager = audioManager;
    }

    private void Awake()
    {
        InitializeDetectors();
        InitializeSounds();

        platterFade = GetComponent<PlatterFade>();
        vesselShake = GetComponent<VesselShake>();
        bigVessel = GetComponentInChildren<BigVessel>();
        bigVessel.BigVesselOpenStream.Subscribe(_ =>
        {
            OnBigVesselOpen();
        });

        shouldOpenLid = true;
        shouldCloseLid = false;
        platterLabels.EnableTapLabel();
    }

    private void InitializeDetectors()
    {
        tapHoldDetector = gameObject.AddComponent<TapHoldDetector>();
        // The detector is added at runtime, so it is given the time manager by calling its
        // construct method directly.
        tapHoldDetector.ConstructWithInjection(timeManager);
        tapHoldDetector.cameraForRaycast = Camera.main;
        tapHoldDetector.OnHoldStart.AddListener(StartOpeningVessel);
        tapHoldDetector.OnHoldProgress.AddListener(HandleOpeningVessel);
        tapHoldDetector.OnHoldEnd.AddListener(StopOpeningVessel);
        tapHoldDetector.holdThreshold = holdThreshold;
        // Starts disabled; EnableOpenning or SetTapDetectors turns it on.
        tapHoldDetector.enabled = false;
        tapDetector = gameObject.AddComponent<TapDetector>();
        tapDetector.CameraForRaycast = Camera.main;
        tapDetector.OnTap.AddListener(OnTap);
    }

    private void InitializeSounds()
    {
        Dictionary<PlatterState, string> soundForAction = new Dictionary<PlatterState, string>();
        soundForAction.Add(PlatterState.Falling, "Audio/SFXMedium/platter_down");
        soundForAction.Add(PlatterState.Opening, "Audio/SFXMedium/platter_Open");

        onPlatterStateChoiceCreator = new OnActionChoiceCreator<PlatterState>(soundForAction, audioManager);
        disposeBag.AddDisposable(onPlatterStateChoiceCreator.SetActivationStream(platterStateEnteredSubject));
    }

    private void StartOpeningVessel()
    {
        platterLabels.EnableHoldLabel();
        vesselShake.StopShaking();
        bigVessel.SetNormalColor();
        platterStateEnteredSubject.OnNext(PlatterState.Opening);
    }

    private void HandleOpeningVessel(float progress)
    {
        // Progress is ignored while the lid is closing or while input is blocked.
        if (!IsOpeningAllowed())
        {
            return;
        }
        
        bigVessel.HandleOpeningVessel(progress);
    }

    private bool IsOpeningAllowed()
    {
        return shouldOpenLid && inputBlocker.ShouldHandleInput;
    }

    private void StopOpeningVessel()
    {
        // A release stops opening and hands the lid over to Update to close.
        shouldCloseLid = true;
        shouldOpenLid = false;
        vesselShake.StartShaking();
        platterLabels.EnablePressLabel();
    }


    private void OnTap()
    {
        // Only the first tap drops the platter; later taps do nothing here.
        if (isOnTheGround)
        {
            return;
        }

        platterStateEnteredSubject.OnNext(PlatterState.Falling);
        FallDown();
    }

    private void FallDown()
    {
        isOnTheGround = true;
        GetComponentInParent<Lorlerex.Game.Client.Views.UI.ServingPlatter>().FallDown();
        platterLabels.HideAll();
    }


    private void OnBigVesselOpen()
    {
        lidOpen = true;
        // Detaches the hold handlers so that further holds cannot drive the opened vessel.
        RemovesListenersFromDetectors();
        RemoveSmallVessel();
    }

    private void RemovesListenersFromDetectors()
    {
        tapHoldDetector.OnHoldEnd.RemoveListener(StopOpeningVessel);
        tapHoldDetector.OnHoldProgress.RemoveListener(HandleOpeningVessel);
        tapHoldDetector.OnHoldStart.RemoveListener(StartOpeningVessel);
    }

    private void RemoveSmallVessel()
    {
        platterFade.FadeSprites();
        vesselShake.StopShaking();
        platterLabels.HideAll();
    }

    public void AddOnHoldEnoughEvent(UnityAction onHoldEnough)
    {
        tapHoldDetector.OnHoldEnough.AddListener(onHoldEnough);
    }

    private void Update()
    {
        // Closing runs only after a release, and never once the big vessel is open.
        if (!shouldCloseLid || lidOpen)
        {
            return;
        }

        // HandleVesselClosing is called every frame until it returns true.
        if (bigVessel.HandleVesselClosing())
        {
            SetVesselClosed();
        }
    }

    private void SetVesselClosed()
    {
        shouldCloseLid = false;
        shouldOpenLid = true;
        bigVessel.StartFading();
    }

    public void EnableOpenning()
    {
        platterLabels.EnablePressLabel();
        tapHoldDetector.enabled = true;
        vesselShake.StartShaking();
        tapDetector.OnTap.RemoveListener(FallDown);
    }

    public void SetTapDetectors(bool isEnabled)
    {
        tapDetector.enabled = isEnabled;
        // The hold detector can be enabled only once the platter is on the ground.
        tapHoldDetector.enabled = isOnTheGround && isEnabled;
    }

    private void OnDestroy()
    {
        // Disposes the sound subscription held in the bag.
        disposeBag.ClearDisposables();
        disposeBag = null;
    }
}
