/*
 * Unity component that draws one level card from a CofLevelCardViewModel and animates its position
 * and rotation. SetViewModel stores the view model, subscribes ToggleGrayLayer to its gray-layer
 * stream, caches the movement and rotation controllers that must sit on the same GameObject, and
 * applies the label text and state. Subscriptions are kept in a list, so a later SetViewModel call
 * with a non-null view model disposes the old ones first.
 */
using System;
using System.Collections.Generic;
using UniRx;
using UnityEngine;

[RequireComponent(typeof(UIMovementController), typeof(UIRotationController))]
public class CofLevelCardView : MonoBehaviour
{
    [Header("Components")]
    [SerializeField]
    private MultiStateImage cardBackground;
    [SerializeField]
    private MultiStateTextMeshProText levelLabel;
    [SerializeField]
    private MultiStateImage cardGrayLayer;
    [SerializeField]
    private GameObject highlight;

    private readonly List<IDisposable> subscriptions = new List<IDisposable>();
    private UIMovementController cardMovementController;
    private UIRotationController cardRotationController;
    private CofLevelCardViewModel viewModel;

    public void SetViewModel(CofLevelCardViewModel viewModel)
    {
        if (viewModel != null)
        {
            DisposeSubscriptions();
        }

        this.viewModel = viewModel;
        // The stream comes from a BehaviorSubject, so subscribing immediately delivers the current
        // gray-layer flag.
        subscriptions.Add(viewModel.GrayLayerActiveStream.Subscribe(ToggleGrayLayer));

        // The controllers are fetched only here, so ChangePosition, ChangeRotation and
        // SetTransitionDuration must not be called before SetViewModel.
        cardMovementController = GetComponent<UIMovementController>();
        cardRotationController = GetComponent<UIRotationController>();
        SetCardData();
    }

    private void DisposeSubscriptions()
    {
        subscriptions.ForEach(x => x.Dispose());
        subscriptions.Clear();
    }

    private void SetCardData()
    {
        // The enum's numeric value is used as the state index for every multi-state component, so
        // the label, background and gray layer switch together.
        var state = (int)viewModel.State;
        levelLabel.SetText(viewModel.LevelString);
        levelLabel.SetState(state);
        cardBackground.SetState(state);
        cardGrayLayer.SetState(state);
        ToggleHighlightLayer(viewModel.IsSpecial);
    }

    public void ChangePosition(Vector3 targetPosition)
    {
        cardMovementController.LerpTo(targetPosition);
    }

    public void ChangeRotation(Vector3 targetRotation)
    {
        cardRotationController.LerpTo(Quaternion.Euler(targetRotation));
    }

    public void SetTransitionDuration(float duration)
    {
        cardMovementController.SetDuration(duration);
        cardRotationController.SetDuration(duration);
    }

    private void ToggleHighlightLayer(bool active)
    {
        highlight.gameObject.SetActive(active);
    }

    private void ToggleGrayLayer(bool active)
    {
        cardGrayLayer.gameObject.SetActive(active);
    }
}
