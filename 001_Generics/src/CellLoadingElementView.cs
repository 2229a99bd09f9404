/*
 * Shows a CellLoadingElementViewModel's progress on a slider and switches the fill sprite between
 * loading and full once progress reaches the slider's maximum.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UniRx;

public class CellLoadingElementView : MonoBehaviour
{
    [Header("Components")]
    [SerializeField] private Image fillImage;
    [SerializeField] private Slider slider;

    [Header("Resources")]
    [SerializeField] private Sprite loadingFill;
    [SerializeField] private Sprite fullFill;

    private CellLoadingElementViewModel viewModel;
    private bool isLoaded;
    private IDisposable progressSubscription;

    public void SetViewModel(CellLoadingElementViewModel viewModel)
    {
        // Drops the previous model's subscription and resets the slider, so rebinding does not mix
        // two models' progress.
        progressSubscription?.Dispose();
        slider.value = 0;
        this.viewModel = viewModel;
        progressSubscription = viewModel.ProgressChangeStream.Subscribe(SetLoadingElement);
    }

    private void SetLoadingElement(float progress)
    {
        var isCompleted = progress >= slider.maxValue;
        // Swaps the sprite only when completion flips. For example, with a max of 1, the values
        // 0.4 then 1.2 set full once, and a later 0.5 sets loading again.
        if (isCompleted != isLoaded)
        {
            isLoaded = isCompleted;
            SetFillSprite(isLoaded);
        }

        SetSliderProgress(progress);
    }

    private void SetFillSprite(bool isLoaded)
    {
        if (isLoaded)
        {
            fillImage.sprite = fullFill;
        }
        else
        {
            fillImage.sprite = loadingFill;
        }
    }

    private void SetSliderProgress(float progress)
    {
        slider.value = progress;
    }
}
