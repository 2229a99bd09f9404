/*
 * Queues unlocked achievements and shows them one at a time as a banner. Tapping the banner closes
 * other popups, focuses that achievement and moves on to the next one. Several UI states, such as
 * certain modifiers, customization and other popups, act as blockers. While any blocker is active
 * the banner stays hidden and new achievements only queue. Initialize must be called after
 * injection for taps and blockers to take effect. OnDestroy releases every subscription.
 */
using System.Collections.Generic;
using I2.Loc;
using UnityEngine;
using UnityEngine.UI;
using UniRx;
using TMPro;
using UniRx.Triggers;
using Zenject;
using System.Linq;
using System;

public class AchievementUnlockedPopupController : MonoBehaviour
{
    [SerializeField] private TextMeshProUGUI unlockedText;
    [SerializeField] private TextMeshProUGUI achievementNameText;
    [SerializeField] private Button buttonPan;
    [SerializeField] private Button buttonHandle;

    private Animator popupAnimator;

    private AchievementManager achievementManager;
    private IModifiersManager modifiersManager;
    private IWhatsCookingManager whatsCookingManager;
    private ICofManager cofManager;
    private IPopupsManager popupsManager;
    private IGuiController guiController;
    private ITutorialProgress tutorialProgress;
    /// <summary>
    /// Identifier of the achievement whose banner was last filled in, read on tap and when a
    /// blocker requeues it.
    /// </summary>
    private int currentAchievementIdentifier;
    /// <summary>
    /// Number of currently active blockers; popups may show only while it is zero.
    /// </summary>
    private int popupBlockersCount;
    private DisposeBag disposeBag = new DisposeBag();
    /// <summary>
    /// False while a banner is on screen or blockers are active. ShowAchievement then only queues.
    /// </summary>
    private bool canShowPopup = true;

    /// <summary>
    /// FIFO queue of identifier and name pairs waiting to be shown.
    /// </summary>
    private readonly List<Tuple<int, string>> achievementsToShow = new List<Tuple<int, string>>();

    [Inject]
    public void ConstructWithInjection(AchievementManager achievementManager, IModifiersManager modifiersManager, IWhatsCookingManager whatsCookingManager, ICofManager cofManager, IPopupsManager popupsManager, IGuiController guiController, ITutorialProgress tutorialProgress)
    {
        this.achievementManager = achievementManager;
        this.modifiersManager = modifiersManager;
        this.whatsCookingManager = whatsCookingManager;
        this.cofManager = cofManager;
        this.popupsManager = popupsManager;
        this.guiController = guiController;
        this.tutorialProgress = tutorialProgress;
    }

    /// <summary>
    /// Must run after injection and after the serialized buttons exist, since the subscriptions use
    /// both.
    /// </summary>
    public void Initialize()
    {
        SubscribeToStreams();
    }

    private void SubscribeToStreams()
    {
        disposeBag.AddDisposable(buttonPan.OnPointerDownAsObservable().Subscribe(_ => PopupTapped()));
        disposeBag.AddDisposable(buttonHandle.OnPointerDownAsObservable().Subscribe(_ => PopupTapped()));

        // Only these two modifier types block the banner: adding one blocks and removing one
        // releases.
        disposeBag.AddDisposable(modifiersManager.ModifierAddStream.Where(IsModifierCutValueOrSliceAndDice).Subscribe(_ => BlockPopups(isBlocked: true)));
        disposeBag.AddDisposable(modifiersManager.ModifierRemoveStream.Where(IsModifierCutValueOrSliceAndDice).Subscribe(_ => BlockPopups(isBlocked: false)));

        disposeBag.AddDisposable(guiController.CustomizationCanvasViewModel.ShowCustomizationStream.Subscribe(_ => BlockPopups(isBlocked: true)));
        disposeBag.AddDisposable(guiController.CustomizationCanvasViewModel.HideCustomizationStream.Subscribe(_ => BlockPopups(isBlocked: false)));

        // These streams emit the active state directly: true blocks and false releases.
        disposeBag.AddDisposable(whatsCookingManager.WhatsCookingActiveStream.Subscribe(BlockPopups));
        disposeBag.AddDisposable(cofManager.CookiesOfFortunePopupActiveStream.Subscribe(BlockPopups));

        disposeBag.AddDisposable(popupsManager.MicrowavePopupViewModel.PopupActiveStream.Subscribe(BlockPopups));
        disposeBag.AddDisposable(popupsManager.RestaurantViewPopupViewModel.PopupActiveStream.Subscribe(BlockPopups));
    }

    private bool IsModifierCutValueOrSliceAndDice(Modifier modifier)
    {
        return modifier is CutValueModifier || modifier is SliceAndDice;
    }

    private void Awake()
    {
        popupAnimator = GetComponent<Animator>();
        // The fixed "unlocked" heading is set once. Only the name text changes per achievement.
        unlockedText.text = ScriptLocalization.ACHIEVEMENTS_POPUP.ACHIEVEMENT_UNLOCKED;
    }

    public void ShowAchievement(int identifier, string achievementName)
    {
        achievementsToShow.Add(new Tuple<int, string>(identifier, achievementName));
        // While a banner is shown or blocked, the new entry waits and is taken later by ShowNext.
        if (canShowPopup) ShowNext();
    }

    private void ShowNext()
    {
        // Resets the flag so the ShowPopup call below is not skipped.
        canShowPopup = true;
        if (achievementsToShow.Count == 0)
        {
            ClosePopup();
            return;
        }

        // Takes the oldest entry first. With an empty queue the method already returned after
        // hiding the banner.
        var achievementInfo = achievementsToShow.First();
        achievementsToShow.RemoveAt(0);

        currentAchievementIdentifier = achievementInfo.Item1;
        achievementNameText.text = achievementInfo.Item2;
        ShowPopup();
    }

    private void ShowPopup()
    {
        if (!canShowPopup) return;

        canShowPopup = false;

        // The object is reactivated before the animator is triggered. The animator may be absent,
        // in which case the banner just appears.
        gameObject.SetActive(true);
        if (popupAnimator != null)
            popupAnimator.SetTrigger("ShowPopup");
    }

    private void ClosePopup()
    {
        gameObject.SetActive(false);

        canShowPopup = true;
    }

    private void PopupTapped()
    {
        // Taps do nothing until the tutorial missions are over.
        if (!tutorialProgress.AreMissionsOver) return;

        // Copied because ShowNext below overwrites currentAchievementIdentifier before the close
        // callback runs.
        var tappedIdentifier = currentAchievementIdentifier;
        popupsManager.CloseAllActivePopups(() => { achievementManager.FocusOnAchievement(tappedIdentifier);});
        ShowNext();
    }

    /// <summary>
    /// Counts active blockers; a false from a stream that never sent true is ignored, so the count
    /// never drops below zero.
    /// </summary>
    private void BlockPopups(bool isBlocked)
    {
        if (isBlocked)
        {
            // A banner on screen goes back to the head of the queue, so it shows again once the
            // blockers are released.
            if (popupBlockersCount == 0 && !canShowPopup)
                achievementsToShow.Insert(0, new Tuple<int, string>(currentAchievementIdentifier, achievementNameText.text));
            popupBlockersCount++;
        }
        else if (popupBlockersCount > 0)
        {
            popupBlockersCount--;
        }

        // Example: with banner A on screen, a first blocker requeues A and closes it, setting the
        // count to 1. A second blocker raises it to 2. Releasing both brings it back to 0, and
        // ShowNext shows A again. Whenever the count ends at zero, ShowNext runs, even if this
        // call changed nothing.
        if (popupBlockersCount > 0)
        {
            ClosePopup();
            // Set after ClosePopup, which had set it to true, so achievements that arrive while
            // blocked only queue.
            canShowPopup = false;
        }
        else
        {
            ShowNext();
        }
    }

    private void OnDestroy()
    {
        // Ends all stream subscriptions so destroyed objects stop receiving events.
        disposeBag.ClearDisposables();
        disposeBag = null;
    }
}
