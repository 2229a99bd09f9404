/*
 * Draws a loading arrow as a slider with a fill image, driven by an ArrowViewModel's streams.
 * SetViewModel stores the model and subscribes to two streams: the loaded flag swaps the fill
 * sprite, and the progress value moves the slider. OnEnable reapplies the look when a model is
 * already set.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UniRx;

public abstract class ArrowView : UIElement
{
    [Header("Components")]
    [SerializeField] private Image arrowFillImage;
    [SerializeField] private Slider arrowSlider;

    [Header("Resources")]
    [SerializeField] private Sprite loadingArrowFill;
    [SerializeField] private Sprite fullArrowFill;

    public ArrowViewModel ViewModel { get; private set; }

    protected void OnEnable()
    {
        if (ViewModel != null)
        {
            SetArrowLook(ViewModel.IsInReadyState);
        }
    }

    public virtual void SetViewModel(ArrowViewModel viewModel)
    {
        ViewModel = viewModel;
        arrowSlider = GetComponent<Slider>();
        ViewModel.ArrowLoadedStream.Subscribe(SetArrowLook);
        viewModel.ArrowLoadingProgressChangeStream.Subscribe(SetSliderValue);
    }

    public void SetArrowLook(bool isLoaded)
    {
        if (isLoaded)
        {
            SetLoaded();
        }
        else
        {
            SetLoading();
        }
    }

    private void SetLoaded()
    {
        arrowFillImage.sprite = fullArrowFill;
        // A loaded arrow is always drawn full, whatever progress value came last.
        arrowSlider.value = arrowSlider.maxValue;
    }

    private void SetLoading()
    {
        arrowFillImage.sprite = loadingArrowFill;
    }

    public void SetSliderValue(double value)
    {
        arrowSlider.value = (float)value;
    }
}
