/*
 * Base MonoBehaviour for pets. On Awake it measures the pet's collider width, sets the shared
 * state-changing area bounds and wires the tap detector. After that, each frame drives the state
 * manager that a subclass creates. Taps come in through PetTap and are republished on
 * PetTapStream, where states subscribe to them. When a PetIsOnScreenChecker is on the same object,
 * its on/off-screen changes go to petInputBlocker, which a subclass assigns. The screen tests
 * compare the pet's x position with the restaurant walls shifted by half the pet's width.
 */
using MovementActions;
using UniRx;
using UnityEngine;
using Zenject;
using System;

public abstract class PetController : MonoBehaviour
{
    private readonly Subject<Unit> petTapSubject = new Subject<Unit>();

    public IObservable<Unit> PetTapStream => petTapSubject.AsObservable();

    public AudioSource Audio;
    public Animator Animator;
    public TimeManager TimeManager { get; private set; }
    public float PetSpeed { get; protected set; }
    /// <summary>
    /// Shared by all pets. Awake sets them to plus and minus 37.5% of the restaurant size, so a
    /// size of 800 gives -300 and 300.
    /// </summary>
    public static float LeftStateChangingAreaBound;
    public static float RightStateChangingAreaBound;

    protected StateManager stateManager;
    private float petWidth;
    protected PetInputBlocker petInputBlocker;
    private PetIsOnScreenChecker petIsOnScreenChecker;

    [Inject]
    public void ConstructWithInjection(TimeManager timeManager)
    {
        TimeManager = timeManager;
    }

    public virtual void Awake()
    {
        petWidth = GetComponent<Collider2D>().bounds.size.x;
        LeftStateChangingAreaBound = -RestaurantBoundaries.GetRestaurantSize() * 0.75f / 2;
        RightStateChangingAreaBound = RestaurantBoundaries.GetRestaurantSize() * 0.75f / 2;

        Animator = GetComponent<Animator>();
        Audio = GetComponent<AudioSource>();

        gameObject.GetComponent<TapDetector>().CameraForRaycast = Camera.main;
        gameObject.AddComponent<RotationInverter>();

        petIsOnScreenChecker = GetComponent<PetIsOnScreenChecker>();
        if(petIsOnScreenChecker != null)
        {
            petIsOnScreenChecker.PetIsOutOfScreenStream.Subscribe(x =>
            {
                petInputBlocker.UpdateBlockInfo(x);
            });
        }
    }

    protected virtual void Update()
    {
        stateManager.UpdateStateManager();
    }

    public virtual void PetTap()
    {
        petTapSubject.OnNext(Unit.Default);
    }

    public bool PetIsFullyOnScreen()
    {
        return PetIsFullyAfterLeftWall() && PetIsFullyBeforeRightWall();
    }

    private bool PetIsFullyAfterLeftWall()
    {
        // True when the pet's center is more than half its width inside the left wall, meaning its
        // left edge has passed the wall.
        return gameObject.transform.position.x > GetLeftScreenBoundWithOffset(petWidth / 2);
    }

    private bool PetIsFullyBeforeRightWall()
    {
        return gameObject.transform.position.x < GetRightScreenBoundWithOffset(petWidth / 2);
    }
    public bool PetIsFullyOutOfScreen()
    {
        return PetIsFullyBeforeLeftWall() || PetIsFullyAfterRightWall();
    }

    private bool PetIsFullyBeforeLeftWall()
    {
        return gameObject.transform.position.x > GetRightScreenBoundWithOffset(-petWidth / 2);
    }

    private bool PetIsFullyAfterRightWall()
    {
        return gameObject.transform.position.x < GetLeftScreenBoundWithOffset(-petWidth / 2);
    }

    /// <summary>
    /// A positive offset moves the bound inward from the wall and a negative one moves it outward.
    /// The right-hand version subtracts to get the same effect.
    /// </summary>
    private float GetLeftScreenBoundWithOffset(float offset)
    {
        return RestaurantBoundaries.LeftWall + offset;
    }

    private float GetRightScreenBoundWithOffset(float offset)
    {
        return RestaurantBoundaries.RightWall - offset;
    }
}
