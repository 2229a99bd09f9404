/*
 * Drives one pot in the What's Cooking view: it shows the pot's bonus or investment icon, plays
 * the lid animations and wires swipe and tap input to its view model. A repeating five-second
 * timer nudges the player with the no-interaction lid animation and the bubble arrow. That timer
 * re-arms itself on each expiry and restarts on ResetTimer.
 */
using UnityEngine;
using UnityEngine.UI;
using UniRx;
using Zenject;
using System;
using JetBrains.Annotations;

public class WhatsCookingPotView : MonoBehaviour
{

    [SerializeField] private GameObject regularIconContainer;
    [SerializeField] private GameObject investmentIconContainer;
    [SerializeField] private Image bonusIcon;
    [SerializeField] private Image investmentIcon;
    [SerializeField] private GameObject bubbleArrowPrefab;
    [SerializeField] private ReactiveActionView swipeView;
    [SerializeField] private ReactiveActionView tapView;
    [SerializeField] private float tapTimeThreshold;
    [SerializeField] private float tapDragThreshold;

    [Inject] private TimeManager timeManager;

    public WhatsCookingPotViewModel ViewModel { get; private set; }

    private const string PotIdleAnimationName = "PotLidIdleAnimation";
    private const string PotSwpieAnimationName = "PotLidSwipe";
    private const string PotNoInteractionTrigger = "NoInteractionLid";

    private GameObject bubbleArrow;
    private Animator lidAnimator;

    private Timer timer;
    private WhatsCookingBubbleArrowController bubbleArrowController;
    private float showBubbleArrowTime = 5.0f;
    private bool potWasSelected = false;

    private DisposeBag disposeBag = new DisposeBag();

    private void Awake()
    {
        timer = gameObject.GetComponent<Timer>();
    }

    private void OnEnable()
    {
        lidAnimator = GetComponent<Animator>();
        // Starting the idle clip at a random normalized time keeps several pots from moving in
        // lockstep.
        lidAnimator.Play(PotIdleAnimationName, 0, UnityEngine.Random.value);
        SetupTimer();
    }

    /// <summary>
    /// Clearing first drops subscriptions to any previous pot model; each call also instantiates a
    /// new bubble arrow and resets potWasSelected.
    /// </summary>
    public void SetViewModel(WhatsCookingPotViewModel viewModel)
    {
        disposeBag.ClearDisposables();
        ViewModel = viewModel;
        disposeBag.AddDisposable(ViewModel.PotSelectedStream.Subscribe(_ => OnPotSelection()));
        disposeBag.AddDisposable(ViewModel.ActivateBubbleArrowsStream.Subscribe(_ => SetBubbleArrowActive()));
        swipeView.SetViewModel(viewModel.CreateSwipeViewModel(tapTimeThreshold, tapDragThreshold));
        tapView.SetViewModel(viewModel.CreateTapViewModel(tapTimeThreshold, tapDragThreshold));
        disposeBag.AddDisposable(ViewModel.PotClickedStream.Subscribe(_ => AnimateArrow()));
        UpdatePot();
        InstantiateBubbleArrow();
        potWasSelected = false;
    }


    private void UpdatePot()
    {
        regularIconContainer.gameObject.SetActive(!ViewModel.IsInvestment);
        investmentIconContainer.gameObject.SetActive(ViewModel.IsInvestment);
        if (ViewModel.IsInvestment) investmentIcon.sprite = ViewModel.InvestmentIcon;
        else bonusIcon.sprite = ViewModel.BonusIcon;
    }

    private void InstantiateBubbleArrow()
    {
        bubbleArrow = Instantiate(bubbleArrowPrefab, transform);
        bubbleArrow.transform.parent = gameObject.transform;
        // SetAsFirstSibling puts the arrow first among the pot's children, so in UI it draws
        // behind them.
        bubbleArrow.transform.SetAsFirstSibling();
        bubbleArrowController = bubbleArrow.GetComponent<WhatsCookingBubbleArrowController>();
    }

    public void ShowBonus()
    {
        ViewModel.ShowBonus();
    }

    private void SetBubbleArrowActive()
    {
        if (bubbleArrow != null) bubbleArrow.SetActive(true);
    }

    private void OnPotSelection()
    {
        potWasSelected = true;
        AnimateLid();
    }

    private void AnimateLid()
    {
        lidAnimator.SetTrigger(ViewModel.AnimationTrigger);
    }

    private void AnimateArrow()
    {
        // A click only triggers the nudge while the lid is idling, so it doesn't cut into a lid
        // animation that is already playing.
        if (GetCurrentAnimationName() == PotIdleAnimationName) TimerFinishedActions();
    }

    private string GetCurrentAnimationName()
    {
        // Reads the first clip on layer 0, which expects the animator to have a clip playing on
        // that layer.
        return lidAnimator.GetCurrentAnimatorClipInfo(0)[0].clip.name;
    }
    
    public void ResetTimer()
    {
        SetupTimer();
    }
    
    private void SetupTimer()
    {
        // The callback re-arms the timer itself, so the nudge repeats every showBubbleArrowTime
        // for as long as this timer runs.
        timer.Initialize(timeManager, showBubbleArrowTime, () =>
        {
            TimerFinishedActions();
            SetupTimer();
        });
        timer.StartCountdown();
    }

    private void TimerFinishedActions()
    {
        lidAnimator.SetTrigger(PotNoInteractionTrigger);
        ViewModel.ShowBubbleArrow();
        if (bubbleArrowController != null) bubbleArrowController.PlayBubbleArrowAnimation();
    }

    public void PlayNewAnimation()
    {
        // Restarts idle at a random point in the first half of the clip, but leaves a selected
        // pot's lid animation alone.
        if (!potWasSelected) lidAnimator.Play(PotIdleAnimationName, 0, UnityEngine.Random.Range(0.0f, 0.5f));
    }

    public void RemoveBubbleArrow()
    {
        Destroy(bubbleArrow);
    }
}
