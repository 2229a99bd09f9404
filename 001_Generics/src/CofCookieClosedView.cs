/*
 * Moves and scales the closed cookie from a start position to a target over one shared duration,
 * and runs a stored callback when the movement finishes.
 */
using System;
using UnityEngine;

public class CofCookieClosedView: MonoBehaviour
{
    [SerializeField] private UIMovementController movementController;
    [SerializeField] private UIScaleController scaleController;

    private Action onComplete;

    public void SetInitialPosition(Vector3 position)
    {
        // Sets the world position and resets scale to one, so each zoom starts from the same size.
        var rectTransform = (RectTransform) transform;
        rectTransform.position = position;
        rectTransform.localScale = Vector3.one;
    }
    
    public void SetTransitionDuration(float transitionDuration)
    {
        movementController.SetDuration(transitionDuration);
        scaleController.SetDuration(transitionDuration);
    }

    public void SetActionOnComplete(Action action)
    {
        onComplete = action;
    }

    public void ChangePosition(Vector3 targetPosition)
    {
        // The callback is handed over here, so SetActionOnComplete must be called before
        // ChangePosition to take effect; scaling gets no callback.
        movementController.LerpTo(targetPosition, onComplete);
    }

    public void ChangeScale(Vector3 targetScale)
    {
        scaleController.LerpTo(targetScale);
    }
}
