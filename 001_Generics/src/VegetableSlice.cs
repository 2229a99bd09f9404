/*
 * Starts this slice moving along a spline through the given points over a set duration, and calls
 * back when it arrives.
 */
using System;
using UnityEngine;

public class VegetableSlice : MonoBehaviour
{
    private OnSplineMovement onSplineMovement;
    
    private void Awake()
    {
        onSplineMovement = gameObject.GetComponent<OnSplineMovement>();
    }

    public void InitializeMovement(Vector2[] movementPathPoints, float movementDuration, Action onMovementEnd)
    {
        onSplineMovement.Move(movementPathPoints, movementDuration, onMovementEnd);
    }
}
