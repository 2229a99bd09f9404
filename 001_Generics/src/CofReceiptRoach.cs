/*
 * Controls one animated roach on a UI canvas. It turns toward a target point and then walks there,
 * using its rotation and movement controllers, and sets the Spine animation speed from how far it
 * turns or travels. A pointer press or an outside call kills it once. Killing stops movement,
 * fires the tap stream that activates the kill sound, plays the death animation at a fixed rate,
 * starts the blood effect on the squish event, and publishes the animation's completion on
 * ExplodeStream. The Spine listeners are created in Start and released in OnDestroy.
 */
using System;
using I2.Loc;
using Spine.Unity;
using UniRx;
using UnityEngine;
using UnityEngine.EventSystems;
using Zenject;

[RequireComponent(typeof(UIMovementController), typeof(UIRotationController))]
public class CofReceiptRoach : MonoBehaviour, IPointerDownHandler {
    [SerializeField] private Spine.Unity.SkeletonGraphic roachSkeleton;
    [SerializeField] private CofReceiptRoachBloodController bloodController;

    private UIMovementController movementController;
    private UIRotationController rotationController;

    private SpineGraphicEventListener endEventListener;
    private SpineGraphicUserEventListener userEventListener;
    /// <summary>
    /// Makes ExplodeRoach run once per roach; later calls return at once.
    /// </summary>
    private bool isDead;
    private IOnActionSFXCreator<Unit> onCockroachKillSfxCreator;

    private readonly Subject<Unit> tapSubject = new Subject<Unit>();
    private readonly Subject<Unit> explodeSubject = new Subject<Unit>();
    private readonly string deathAnimationName = "death";
    private readonly string squishTriggerName = "sound: squish";
    /// <summary>
    /// Spine time scale used for the death animation, twice normal speed.
    /// </summary>
    private readonly float animationRate = 2f;

    public IObservable<Unit> ExplodeStream {
        get {
            return explodeSubject.AsObservable();
        }
    }

    void Awake()
    {
        movementController = GetComponent<UIMovementController>();
        rotationController = GetComponent<UIRotationController>();
    }

    void Start()
    {
        endEventListener = new SpineGraphicEventListener(roachSkeleton.AnimationState, SpineEvent.Complete);
        userEventListener = new SpineGraphicUserEventListener(roachSkeleton.AnimationState);
    }

    void OnDestroy()
    {
        // Relies on Start having created both listeners.
        endEventListener.UnsubscribeAllEvents();
        userEventListener.UnsubscribeAllEvents();
    }

    public void SetAudioManager(IAudioManager audioManager) {
        onCockroachKillSfxCreator = new OnActionSfxCreator(audioManager, "Audio/SFXSmall/cockroach");
        // tapSubject is fed only by ExplodeRoach, so the sound creator is activated once per kill.
        onCockroachKillSfxCreator.SetActivationStream(tapSubject);
    }

    public void MoveToPoint(Vector3 point, float rotateDuration, float moveDuration, Action onComplete) {
        // Stops any coroutines the two controllers are running before a new turn-then-walk begins.
        StopAllMovement();
        
        var currentPosition = transform.localPosition;
        // Atan2 gives the direction to the point in degrees from the +x axis, and the 90 is
        // subtracted from that. A point straight above gives 90-90 = 0, and a point straight to
        // the right gives 0-90 = -90.
        var targetRotation = new Vector3(0, 0, (float)Math.Atan2(point.y-currentPosition.y, point.x-currentPosition.x)*180/Mathf.PI-90);
        // Walking starts only in the rotation's completion callback.
        ChangeRotation(rotateDuration, targetRotation, () => {
            ChangePosition(moveDuration, point, onComplete);
        });
    }

    void ChangePosition(float duration, Vector3 targetPosition, Action onFinish) {
        var rectTf = (RectTransform)transform;
        var startPos = rectTf.anchoredPosition;
        var distance = Vector2.Distance(startPos, targetPosition);
        // Animation speed follows travel distance: 500 units gives normal speed, and 250 gives
        // half.
        roachSkeleton.timeScale = distance / 500;
        movementController.SetDuration(duration);
        movementController.LerpTo(targetPosition, onFinish);
    }

    void ChangeRotation(float duration, Vector3 targetRotation, Action onFinish) {
        var angle = Math.Abs(transform.rotation.z - targetRotation.z);
        roachSkeleton.timeScale = angle / 180;
        rotationController.SetDuration(duration);
        rotationController.LerpTo(Quaternion.Euler(targetRotation), onFinish);
    }

    void StopAllMovement()
    {
        movementController.StopAllCoroutines();
        rotationController.StopAllCoroutines();
    }

    public void ExplodeRoach()
    {
        if(isDead) return;
        isDead = true;
        // The tap fires first, so the kill sound begins along with the death animation.
        tapSubject.OnNext(Unit.Default);
        StopAllMovement();
        roachSkeleton.timeScale = animationRate;
        roachSkeleton.AnimationState.SetAnimation(0, deathAnimationName, false);
        // When the "death" animation completes, ExplodeStream fires, which the roaches view uses
        // to count kills or to replace the roach.
        endEventListener.Subscribe(new SpineGraphicEventEntry(deathAnimationName, () =>
        {
            explodeSubject.OnNext(Unit.Default);
        }));
        // The squish event inside the death animation triggers the blood splat.
        userEventListener.SubscribeToEvent(squishTriggerName, () => {
            bloodController.AnimateBlood();
        });
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        // Once the roach is dead, further presses do nothing.
        ExplodeRoach();
    }
}
