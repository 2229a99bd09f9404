/*
 * Keeps the position in a list of bonus items and turns each click into one of three outcomes:
 * skip the running animation, show the next item, or hide and signal completion. Subjects carry
 * these outcomes to the view. The view reports animation start and end through AnimationStarted
 * and AnimationEnded, which set the flag that OnClick checks first.
 */
using UnityEngine;
using UniRx;
using System;

public class CofClaimViewModel
{
    private readonly BehaviorSubject<CofClaimViewState> stateSubject;
    /// <summary>
    /// Starts with a value, so a subscriber immediately gets one tick and shows the item at index
    /// 0.
    /// </summary>
    private readonly BehaviorSubject<Unit> nextItemSubject = new BehaviorSubject<Unit>(Unit.Default);
    private readonly Subject<Unit> finishAnimationSubject = new Subject<Unit>();
    private readonly Subject<Unit> finishedSubject = new Subject<Unit>();

    private readonly string firstAnimationName = "First";
    private readonly string nextAnimationName = "Next";
    private readonly string idleAnimationName = "Idle";

    private readonly System.Collections.Generic.List<CofBonusItemModel> items;

    private int currentItemIndex;
    private bool animationIsPlaying;

    public CofClaimViewModel(CofClaimViewState state, System.Collections.Generic.List<CofBonusItemModel> bonusItems)
    {
        items = bonusItems;
        stateSubject = new BehaviorSubject<CofClaimViewState>(state);
    }

    public IObservable<CofClaimViewState> StateStream => stateSubject.AsObservable();
    public IObservable<Unit> NextItemStream => nextItemSubject.AsObservable();
    public IObservable<Unit> FinishAnimationStream => finishAnimationSubject.AsObservable();
    public IObservable<Unit> FinishedStream => finishedSubject.AsObservable();
    public bool IsFirstItem => currentItemIndex == 0;
    public string RewardTypeName => items[currentItemIndex].RewardTypeName;
    public Sprite RewardIcon => items[currentItemIndex].Icon;
    /// <summary>
    /// Takes the localized claim template, removes its #1 placeholder and puts the item's
    /// description in place of #2.
    /// </summary>
    public string RewardDescription => I2.Loc.LocalizationManager.GetTranslation("COF/CLAIM/YOU_WON").Replace("#1", string.Empty).Replace("#2", items[currentItemIndex].Description);
    public bool RewardIsPuzzle => items[currentItemIndex].ItemType.Equals(CofBonusItemType.Puzzle);
    /// <summary>
    /// The first item uses the First clip, and every later one uses the Next clip.
    /// </summary>
    public string AnimationName => IsFirstItem ? firstAnimationName : nextAnimationName;
    public string IdleAnimationName => idleAnimationName;
    /// <summary>
    /// Counts the items after the current one; with three items it is 2 at index 0 and 0 at index
    /// 2.
    /// </summary>
    private int itemsLeft => items.Count - currentItemIndex - 1;

    public void OnClick()
    {
        // A click during an animation only skips it and never advances or hides. Otherwise, with
        // three items, clicks at index 0 and 1 advance, and the click at index 2 hides the view
        // and emits on FinishedStream.
        if (animationIsPlaying)
        {
            finishAnimationSubject.OnNext(Unit.Default);
        }
        else if (itemsLeft > 0)
        {
            currentItemIndex++;
            nextItemSubject.OnNext(Unit.Default);
        }
        else
        {
            stateSubject.OnNext(CofClaimViewState.Hidden);
            finishedSubject.OnNext(Unit.Default);
        }
    }

    public void AnimationStarted()
    {
        animationIsPlaying = true;
    }

    public void AnimationEnded()
    {
        animationIsPlaying = false;
    }
}
