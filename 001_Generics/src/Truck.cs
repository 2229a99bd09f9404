/*
 * Animates a UI truck: LaunchVehicle places it to the right of the screen width and moves it to
 * the anchor origin, and MoveOutVehicle moves it left by its own width. Each move spins the
 * wheels, slowing them to a stop, and emits on TruckStopStream when the move's progress reaches 1.
 * Initialize must run before either move, because it fetches the components.
 */
using System.Collections;
using System.Collections.Generic;
using UniRx;
using UnityEngine;
using System;

[RequireComponent(typeof(Animator), typeof(UIMovementController))]
public class Truck : MonoBehaviour
{
    #region Private editor fields
    [Header("Components")]
    [SerializeField]
    private List<RectTransform> wheels;
    [SerializeField]
    private ParticleSystem smoke;

    [Header("Parameters")]
    [SerializeField]
    private float wheelsRotationSpeed = 800f;
    [SerializeField]
    private float vehicleMovementDuration = 1f;
    #endregion

    #region Private variables
    private RectTransform rectTransform;
    private Animator animator;
    private UIMovementController movementController;
    /// <summary>
    /// Prevents the components from being fetched again when Initialize is called more than once.
    /// </summary>
    private bool initialized = false;
    private Subject<Unit> truckStopSubject = new Subject<Unit>();
    #endregion

    #region Public properties
    public IObservable<Unit> TruckStopStream => truckStopSubject.AsObservable();
    #endregion

    #region Public methods
    public void Initialize()
    {
        if (initialized)
        {
            return;
        }

        rectTransform = GetComponent<RectTransform>();
        animator = GetComponent<Animator>();
        movementController = GetComponent<UIMovementController>();

        movementController.SetDuration(vehicleMovementDuration);
        initialized = true;
    }

    public void LaunchVehicle()
    {
        // The start x is Screen.width plus half the truck's width: 1080 + 300 / 2 = 1230 for a
        // 300-wide truck.
        rectTransform.anchoredPosition = new Vector2(Screen.width + (rectTransform.rect.size.x / 2), 0);
        gameObject.SetActive(true);

        movementController.LerpTo(Vector2.zero);

        // Clearing first removes particles left from an earlier run before emitting again.
        smoke.Clear();
        smoke.Play();

        StartCoroutine(RotateWheels());
    }

    private IEnumerator RotateWheels()
    {
        // The wheels are reset to zero rotation at the start of each move.
        wheels.ForEach(x => x.rotation = Quaternion.Euler(Vector3.zero));

        while (movementController.Progress < 1.0f)
        {
            // The spin slows as progress p grows: with dt 0.02, speed 800 and p 0.5 the step is
            // 0.02 × 800 × 0.75 = 12 degrees, and it reaches 0 at p 1.
            float rotation = Time.deltaTime * wheelsRotationSpeed * (1 - movementController.Progress * movementController.Progress);

            wheels.ForEach(x => x.rotation = Quaternion.Euler(new Vector3(0, 0, rotation + x.rotation.eulerAngles.z)));

            yield return null;
        }

        // Emitted at the end of every move, including MoveOutVehicle.
        truckStopSubject.OnNext(Unit.Default);
    }

    public void MoveOutVehicle()
    {
        movementController.LerpTo(new Vector2(-rectTransform.rect.size.x, 0f));
        StartCoroutine(RotateWheels());
        StartCoroutine(StopEmittingSmoke());
    }

    private IEnumerator StopEmittingSmoke()
    {
        // The smoke stops after one movement duration, the time the lerp was set to take.
        yield return new WaitForSeconds(vehicleMovementDuration);
        smoke.Stop();
    }
    #endregion
}
