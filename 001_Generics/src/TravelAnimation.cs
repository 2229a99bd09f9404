/*
 * Runs a travel transition in which the sky image and loading label fade in and a plane flies from
 * off-screen left to the screen centre. Later the plane leaves to the right, and then the sky and
 * label fade out. PlaneVehicle computes its three world positions from the main camera once. Its
 * PlaneStopStream fires on every idle-animation toggle and again when the exit move completes.
 * TravelAnimation expects StartTravelAnimation, then MovePlaneIn, then FinishTravelAnimation,
 * whose callback runs once the sky has faded out; SkyOpacityChangeStream fires after the fade-in
 * and again after the fade-out.
 */
using System.Collections;
using UniRx;
using UnityEngine;
using UnityEngine.UI;
using System;

public class PlaneVehicle : MonoBehaviour {
    [Header("Parameters")] 
    [SerializeField] private float planeMovementDuration;

    [Header("References")]
    [SerializeField] private Animator planeAnimator;

    private PositionLerper movementController;
    private RectTransform rectTransform;
    private Vector2 middlePositon;
    private Vector2 outOfScreenLeftPosition;
    private Vector2 outOfScreenRightPosition;

    private bool initialized;

    private readonly Subject<Unit> planeStopSubject = new Subject<Unit>();

    public IObservable<Unit> PlaneStopStream => planeStopSubject.AsObservable();

    public void Initialize() {
        // Only the first call computes positions, so later changes to the camera's pixel size are
        // not picked up.
        if (initialized) {
            return;
        }

        rectTransform = GetComponent<RectTransform>();
        
        movementController = gameObject.AddComponent<PositionLerper>();
        movementController.SetDuration(planeMovementDuration);
        
        // Positions sit at the vertical middle, at the horizontal centre, one full width left of
        // the left edge, and half a width past the right edge. For a 1080-pixel-wide camera the x
        // values are 540, -1080 and 1620.
        middlePositon = Camera.main.ScreenToWorldPoint(new Vector2(Camera.main.pixelWidth / 2, Camera.main.pixelHeight / 2));
        outOfScreenLeftPosition = Camera.main.ScreenToWorldPoint(new Vector2(-Camera.main.pixelWidth, Camera.main.pixelHeight / 2));
        outOfScreenRightPosition = Camera.main.ScreenToWorldPoint(new Vector2(Camera.main.pixelWidth * 1.5f, Camera.main.pixelHeight / 2));
        
        initialized = true;
    }
    
    public void MovePlaneIn() {
        transform.position = outOfScreenLeftPosition;
        gameObject.SetActive(true);
        // On arrival the idle animation turns on, which also emits on PlaneStopStream.
        movementController.LerpTo(middlePositon, () => { SetPlaneIdleAnimationActive(true); });
    }

    public void MovePlaneOut() {
        // Each call emits twice: at once through SetPlaneIdleAnimationActive, and again when the
        // exit lerp completes.
        SetPlaneIdleAnimationActive(false);
        movementController.LerpTo(outOfScreenRightPosition, () => {planeStopSubject.OnNext(Unit.Default);});
    }

    private void SetPlaneIdleAnimationActive(bool active) {
        // Emits on every toggle, whether active is true or false.
        planeStopSubject.OnNext(Unit.Default);
        planeAnimator.SetBool("IsFullyVisible", active);
    }
}

public class TravelAnimation : MonoBehaviour {
	[Header("Parameters")]
	[SerializeField] private float opacityChangeDuration;
	[SerializeField] private float delayOnTravelFinish;
	[SerializeField] private float delayOnSkyTransitionAfterPlaneExit;
	
	[Header("References")]
	[SerializeField] private PlaneVehicle planeVehicle;
	[SerializeField] private Image skyImage;
	[SerializeField] private TMPro.TextMeshPro loadingLabel;
	[SerializeField] private TravelAnimationCloudsEmitter cloudsEmitter;
	
	private UIImageColorChangeController skyColorLerper;
	private TextMeshProColorLerper textMeshProColorLerper;
	private System.IDisposable planeStopSubscription;

	private bool initialized;

	private OnActionAmbientCreator planeFlightSfxCreator;
	
	private readonly Subject<Unit> skyOpacityChangeSubject = new Subject<Unit>();

	public IObservable<Unit> SkyOpacityChangeStream => skyOpacityChangeSubject.AsObservable();

	[Zenject.Inject]
	public void ConstructWithInjection(IAudioManager audioManager) {
		planeFlightSfxCreator = new OnActionAmbientCreator(audioManager, "Audio/SFXMedium/plane_ambient");
	}
	
	public void StartTravelAnimation() {
		planeFlightSfxCreator.CreateSoundWithoutStream(Unit.Default);
		Initialize();
		gameObject.SetActive(true);
		// Alphas are reset to 0 on each start so the fade-in always begins from transparent; the
		// plane stays hidden until MovePlaneIn.
		skyImage.color = new Color(skyImage.color.r, skyImage.color.g, skyImage.color.b, 0);
		loadingLabel.color = new Color(loadingLabel.color.r, loadingLabel.color.g, loadingLabel.color.b, 0);
		planeVehicle.gameObject.SetActive(false);
		skyColorLerper.LerpTo(new Color(skyImage.color.r, skyImage.color.g, skyImage.color.b, 1), () => { OnSkyOpacityChangeFinish(); });
		textMeshProColorLerper.LerpTo(new Color(loadingLabel.color.r, loadingLabel.color.g, loadingLabel.color.b, 1));
	}

	private void Initialize() {
		if (initialized) {
			return;
		}
		
		skyColorLerper = skyImage.gameObject.AddComponent<UIImageColorChangeController>();
		skyColorLerper.SetDuration(opacityChangeDuration);
		// Upper-cases the localized travel text, then replaces each occurrence of the
		// ReplacementTag(1) string with a line break.
		loadingLabel.text = I2.Loc.ScriptLocalization.GENERAL.TRAVEL_INFO.ToUpper().Replace(Constants.ReplacementTag(1), "\n");
		textMeshProColorLerper = loadingLabel.gameObject.AddComponent<TextMeshProColorLerper>();
		textMeshProColorLerper.SetDuration(opacityChangeDuration);

		// Setting up the plane here ensures its lerper and positions exist before MovePlaneIn uses
		// them.
		planeVehicle.Initialize();
		
		initialized = true;
	}

	public void MovePlaneIn() {
		cloudsEmitter.StartEmittingClouds();
		planeVehicle.gameObject.SetActive(true);
		planeVehicle.MovePlaneIn();
		// The first emission, when the plane reaches the centre and its idle animation turns on,
		// reaches OnPlaneScreenEnter, which disposes this subscription.
		planeStopSubscription = planeVehicle.PlaneStopStream.Subscribe(_ => {OnPlaneScreenEnter();});
	}

	private void OnSkyOpacityChangeFinish(){
		skyOpacityChangeSubject.OnNext(Unit.Default);
	}
	
	private void OnPlaneScreenEnter() {
		// The field is reassigned later in FinishTravelAnimationCoroutine for the departure.
		planeStopSubscription.Dispose();
	}
	
	public void FinishTravelAnimation(System.Action onTravelAnimationFinish = null)
	{
		StartCoroutine(FinishTravelAnimationCoroutine(onTravelAnimationFinish));
	}

    /// <summary>
    /// MovePlaneOut itself emits on PlaneStopStream straight away, so the departure subscription
    /// skips that emission and reacts only when the plane has left the screen.
    /// </summary>
    private IEnumerator FinishTravelAnimationCoroutine(System.Action onTravelAnimationFinish = null) {
        yield return new WaitForSeconds(delayOnTravelFinish);
        planeStopSubscription = planeVehicle.PlaneStopStream.Skip(1).Subscribe(_ => { StartCoroutine(OnPlaneScreenLeave(onTravelAnimationFinish));});
        // The subscription is made before this call so the immediate emission is the one skipped.
        planeVehicle.MovePlaneOut();
		// The flight sound is stopped as the plane starts leaving, not when it has left.
		planeFlightSfxCreator.DesactivateSoundWithoutStream(Unit.Default);

    }
    
    private IEnumerator OnPlaneScreenLeave( System.Action onTravelAnimationFinish = null) {
        yield return new WaitForSeconds(delayOnSkyTransitionAfterPlaneExit);
        cloudsEmitter.FinishEmittingClouds(opacityChangeDuration);
        textMeshProColorLerper.LerpTo(new Color(loadingLabel.color.r, loadingLabel.color.g, loadingLabel.color.b, 0), () => {});
        // Once the sky has fully faded out, the object hides, the caller's callback runs, the
        // departure subscription ends and the stream emits a second time.
        skyColorLerper.LerpTo(new Color(skyImage.color.r, skyImage.color.g, skyImage.color.b, 0), () => {
	        gameObject.SetActive(false);
	        onTravelAnimationFinish?.Invoke();
	        planeStopSubscription.Dispose();
	        skyOpacityChangeSubject.OnNext(Unit.Default);
        });
    }
}
