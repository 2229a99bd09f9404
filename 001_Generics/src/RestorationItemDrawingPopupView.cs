/*
 * Plays the drawing sequence for unlocking a restoration item. A truck drives in, and once it
 * stops the item icon flickers through the locked sprites and lands on the unlocked one. The truck
 * then leaves, and the icon zooms into the popup before the unlocked-item popup opens.
 * SetViewModel must run before OpenPopup, because it creates the timers and initializes the truck
 * and the item. Control passes from the truck's stop stream to InitializeDrawingAnimation, then
 * through the timers to FinishDrawing, ZoomItem and OnDrawnItemTransitionFinish, while the view
 * model picks the item and opens the follow-up popup.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UniRx;
using UnityEngine;
using Zenject;

public class RestorationItemDrawingPopupView<T> : BasePopupView<T> where T : RestorationItemDrawingPopupViewModel
{
    #region Private editor fields
    [Header("References")]
    [SerializeField]
    private RestorationItemUnlockedPopupViewWrapper restorationItemUnlockedPopup;
    [SerializeField]
    private Truck truck;
    [SerializeField]
    private RestorationItem restorationItem;
    [SerializeField]
    private RectTransform truckIconContainer;
    [SerializeField]
    private RectTransform popupIconContainer;

    [Header("Parameters")]
    [SerializeField]
    private float drawingDuration = 2f;
    [SerializeField]
    private float switchTime = 0.125f;
    [SerializeField]
    private float drawingStartDelay = 0.5f;
    [SerializeField]
    private float waitAfterDraw = 1f;
    [SerializeField]
    private float popupShowDelay = 0.25f;
    [SerializeField]
    private float itemZoomDelay = 0.75f;
    #endregion

    #region Private variables
    private bool initialized = false;

    /// <summary>
    /// Index of the sprite now shown; SwitchItem uses it so the same sprite is not shown twice in a
    /// row.
    /// </summary>
    private int currentImageIndex;
    private Timer switchTimer;
    private Timer drawingTimer;
    /// <summary>
    /// Kept so the stop listener can be dropped once it fires, because the truck emits on its stop
    /// stream again when it drives out.
    /// </summary>
    private IDisposable truckStopSubscription;
    private ITimeManager timeManager;
    #endregion

    [Inject]
    public void ConstructWithInjection(ITimeManager timeManager)
    {
        this.timeManager = timeManager;
    }

    public override void SetViewModel(T viewModel)
    {
        base.SetViewModel(viewModel);

        restorationItemUnlockedPopup.gameObject.SetActive(false);
        // The unlocked popup gets its view model from this popup's view model and is hidden here,
        // so it appears only when the drawing ends.
        restorationItemUnlockedPopup.SetViewModel(ViewModel.CreateUnlockedItemViewModel());
        restorationItemUnlockedPopup.ViewModel.HidePopup();

        Initialize();
    }

    private void Initialize()
    {
        // SetViewModel can run more than once; without this guard each call would add two more
        // Timer components.
        if (initialized)
        {
            return;
        }

        switchTimer = gameObject.AddComponent<Timer>();
        drawingTimer = gameObject.AddComponent<Timer>();

        truck.Initialize();
        restorationItem.Initialize();

        initialized = true;
    }

    protected override void OpenPopup()
    {
        base.OpenPopup();

        // Drawing starts drawingStartDelay seconds after the truck stops, which is 0.5 s with the
        // default.
        truckStopSubscription = truck.TruckStopStream
            .Delay(TimeSpan.FromSeconds(drawingStartDelay))
            .Subscribe(_ => InitializeDrawingAnimation());

        restorationItem.gameObject.SetActive(false);
        truck.LaunchVehicle();
    }

    private void InitializeDrawingAnimation()
    {
        // Disposed first because MoveOutVehicle later makes the truck emit again, and without this
        // the drawing would restart.
        truckStopSubscription.Dispose();

        restorationItem.DoTransformTransition(truckIconContainer, () => restorationItem.SetStarsParticleActive(false), false);
        restorationItem.gameObject.SetActive(true);

        // SwitchItem restarts switchTimer after each change, so the icon keeps changing every
        // switchTime seconds until FinishDrawing disables it; the direct call shows the first
        // sprite at once.
        switchTimer.Initialize(timeManager, switchTime, SwitchItem);
        SwitchItem();

        // With a single candidate sprite there is nothing to flicker through, so the drawing timer
        // runs for zero seconds.
        float drawTime = ViewModel.ItemsToUnlockSprites.Count > 1 ? drawingDuration : 0f;

        drawingTimer.Initialize(timeManager, drawTime, () => StartCoroutine(FinishDrawing()));
        drawingTimer.StartCountdown();
    }

    private void SwitchItem()
    {
        int nextItemIndex = UnityEngine.Random.Range(0, ViewModel.ItemsToUnlockSprites.Count);
        // If the random pick equals the current index, the next index is taken with wrap-around:
        // with 4 sprites, current 3 and pick 3, (3 + 1) % 4 gives 0.
        currentImageIndex = nextItemIndex == currentImageIndex ? (++nextItemIndex) % ViewModel.ItemsToUnlockSprites.Count: nextItemIndex;

        restorationItem.ChangeIconSprite(ViewModel.ItemsToUnlockSprites[currentImageIndex]);
        switchTimer.StartCountdown();
    }

    private IEnumerator FinishDrawing()
    {
        switchTimer.DisableCountdown();

        // Must come before the sprite change, because DrawingAnimationFinished unlocks the item
        // and sets UnlockedItemId, which indexes the sprite list.
        ViewModel.DrawingAnimationFinished();
        restorationItem.ChangeIconSprite(ViewModel.ItemsToUnlockSprites[ViewModel.UnlockedItemId]);

        yield return new WaitForSeconds(waitAfterDraw);

        truck.MoveOutVehicle();
        StartCoroutine(ZoomItem());
    }

    private IEnumerator ZoomItem()
    {
        yield return new WaitForSeconds(itemZoomDelay);
        restorationItem.DoTransformTransition(popupIconContainer, () => StartCoroutine(OnDrawnItemTransitionFinish()), true);
    }

    private IEnumerator OnDrawnItemTransitionFinish()
    {
        yield return new WaitForSeconds(popupShowDelay);

        ViewModel.OnDrawingFinished();
        restorationItem.SetStarsParticleActive(true);
    }
}
