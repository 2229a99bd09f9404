/*
 * Drives the tutorial chef on a UI canvas. It places the chef from a screen point or from fixed
 * anchors, then enters one of six animation states through a StateManager. Each public method
 * returns an observable that, when subscribed, does the placement, enters a state, and completes
 * on the first value of AnimationEndStream. Only the hop-in and hop-out clips push to that stream,
 * so pointing, welcome and chopping complete once the chef has appeared, and HideChef completes
 * once it has hopped out. Nothing happens until the returned observable is subscribed.
 */
using DG.Tweening;
using Spine;
using Spine.Unity;
using UniRx;
using UnityEngine;
using Observable = UniRx.Observable;
using System;

public class TutorialChefController : MonoBehaviour
{
    /// <summary>
    /// Vertical anchor for the bottom pointing and welcome placements; the x anchor comes from the
    /// target point or from chopAnchor.
    /// </summary>
    [SerializeField]
    private float bottomAnchorY;
    
    /// <summary>
    /// These initializers are only defaults; values set on the component in the inspector replace
    /// them.
    /// </summary>
    [SerializeField]
    private Vector2 sidePosition = new Vector2(606, - 390);
    
    [SerializeField]
    private Vector2 bottomPosition = new Vector2(450, 115);
    
    [SerializeField]
    private Vector2 chopPosition = new Vector2(0, 170);
    
    [SerializeField]
    private Vector2 chopAnchor = new Vector2(0.7f, 0);

    [SerializeField]
    private SkeletonGraphic skeletonGraphic;

    [SerializeField]
    private RectTransform skeletonRectTransform;

    /// <summary>
    /// Shared by every public method. Each First() subscriber takes just the next end event,
    /// whichever clip produced it.
    /// </summary>
    private readonly Subject<Unit> animationEndSubject = new Subject<Unit>();

    private StateManager stateManager;

    private RectTransform rectTransform;

    private AnimationContainer chefAppearsBottom;
    private AnimationContainer chefHidesBottom;
    private AnimationContainer chefAppearsSide;
    private AnimationContainer chefHidesSide;

    private AnimationContainer chefPointAtTabBottomStart;
    private AnimationContainer chefPointAtTabBottomPoke;
    private AnimationContainer ChefPointAtTabBottomIdle;
    
    private AnimationContainer chefPointAtTabSidePoke;
    private AnimationContainer ChefPointAtTabSideIdle;

    private AnimationContainer chefChopping;
    private AnimationContainer chefWelcomeIdle;

    private TutorialChefState bottomInWithPoke;
    private TutorialChefState bottomOut;
    private TutorialChefState sideInWithPoke;
    private TutorialChefState sideOut;
    private TutorialChefState chopping;
    private TutorialChefState welcome;
    
    public IObservable<Unit> AnimationEndStream => animationEndSubject.AsObservable();

    /// <summary>
    /// The public methods use rectTransform, stateManager and the states created here, so Awake
    /// must have run before any of them is called.
    /// </summary>
    void Awake()
    {
        rectTransform = GetComponent<RectTransform>();

        stateManager = new StateManager();
        SetupAnimations();
        
        SetPositionInHierarchy();
    }

    private void SetPositionInHierarchy()
    {
        // Moving to the last sibling index makes the chef draw above its siblings in the canvas.
        transform.SetSiblingIndex(transform.parent.childCount - 1);
    }

    private void SetupAnimations()
    {
        // chefAppearsBottom is reused by three states, so the welcome and chopping observables
        // also complete when this hop-in finishes.
        chefAppearsBottom = new AnimationContainer(
            "TUT_point_at_TAB_HOP_IN",
            () => 1,
            () =>
                {
                    animationEndSubject.OnNext(Unit.Default);
                });
        
        chefHidesBottom = new AnimationContainer(
            "TUT_point_at_TAB_HOP_OUT",
            () => 1,
            () =>
                {
                    animationEndSubject.OnNext(Unit.Default);
                }); 
        
        chefAppearsSide = new AnimationContainer(
            "TUT_point_from_side_HOP_IN",
            () => 1,
            () =>
                {
                    animationEndSubject.OnNext(Unit.Default);
                });
        
        chefHidesSide = new AnimationContainer(
            "TUT_point_from_side_HOP_OUT",
            () => 1,
            () =>
                {
                    animationEndSubject.OnNext(Unit.Default);
                }); 
        
        chefPointAtTabBottomStart = new AnimationContainer("TUT_point_at_TAB_START", () => 1);
        chefPointAtTabBottomPoke = new AnimationContainer("TUT_point_at_TAB_POKE", () => 1);
        ChefPointAtTabBottomIdle = new AnimationContainer("TUT_point_at_TAB_IDLE", () => 3);
        
        chefPointAtTabSidePoke = new AnimationContainer("TUT_point_from_side_POINT", () => 1);
        ChefPointAtTabSideIdle = new AnimationContainer("TUT_point_from_side_IDLE", () => 3);

        chefChopping = new AnimationContainer("TUT_chop_screen02", () => 1);
        chefWelcomeIdle = new AnimationContainer("TUT_normal_IDLE", () => 1);

        // Clips are added in play order. RepeatFrom(2) names the step where repetition restarts,
        // the poke, so hop-in and start play once and poke and idle loop.
        bottomInWithPoke = new TutorialChefState(
            this,
            new SequenceAnimationPlayer(skeletonGraphic)
                .AddAnimation(chefAppearsBottom)
                .AddAnimation(chefPointAtTabBottomStart)
                .AddAnimation(chefPointAtTabBottomPoke)
                .AddAnimation(ChefPointAtTabBottomIdle)
                .SetRepeating(true)
                .RepeatFrom(2),
            () =>
                {
                    
                });
        
        // Both out states deactivate the GameObject in the end action, which TutorialChefState
        // runs when the player reports that the sequence has finished.
        bottomOut = new TutorialChefState(
            this,
            new SequenceAnimationPlayer(skeletonGraphic)
                .AddAnimation(chefHidesBottom),
            () =>
                {
                    gameObject.SetActive(false);
                });
        
        sideInWithPoke = new TutorialChefState(
            this,
            new SequenceAnimationPlayer(skeletonGraphic)
                .AddAnimation(chefAppearsSide)
                .AddAnimation(chefPointAtTabSidePoke)
                .AddAnimation(ChefPointAtTabSideIdle)
                .SetRepeating(true)
                .RepeatFrom(1),
            () =>
            {
                    
            });
        
        sideOut = new TutorialChefState(
            this,
            new SequenceAnimationPlayer(skeletonGraphic)
                .AddAnimation(chefHidesSide),
            () =>
                {
                    gameObject.SetActive(false);
                });
        
        chopping = new TutorialChefState(
            this,
            new SequenceAnimationPlayer(skeletonGraphic).AddAnimation(chefAppearsBottom)
                                                        .AddAnimation(chefChopping)
                                                        .SetRepeating(true)
                                                        .RepeatFrom(1),
            () =>
                {
                    
                });
        
        welcome = new TutorialChefState(
            this, 
            new SequenceAnimationPlayer(skeletonGraphic).AddAnimation(chefAppearsBottom)
                                                        .AddAnimation(chefWelcomeIdle)
                                                        .SetRepeating(true)
                                                        .RepeatFrom(1),
            () =>
                {
                    
                });
    }

    public IObservable<Unit> PointAt(Vector2 point, TutorialChefAppearFrom chefPosition)
    {
        // An enum value other than Bottom or Side places nothing and changes no state, so the
        // observable waits for some other end event.
        return AnimationEndStream.DoOnSubscribe(() =>
            {
                switch (chefPosition)
                {
                    case TutorialChefAppearFrom.Bottom:
                        PointAtPointAtTheBottom(point);
                        break;            
                    case TutorialChefAppearFrom.Side:
                        PointAtPointFromSide(point);
                        break;
                }
            })
                         .First();
    }

    private void PointAtPointFromSide(Vector2 point)
    {
        // Viewport coordinates run 0..1 across the camera view, in the same units as anchors; e.g.
        // a point at the screen's horizontal middle gives an anchor x of 0.5.
        var normalizedAnchor = Camera.main.ScreenToViewportPoint(point);

        gameObject.SetActive(true);
        SetRectTransformAnchors(new Vector2(normalizedAnchor.x, normalizedAnchor.y));

        // The side placement flips the chef when the anchor lies left of centre: x 0.3 gives scale
        // (-1, 1) and x 0.7 gives (1, 1). The bottom placements use the opposite rule.
        rectTransform.localScale = new Vector2(rectTransform.anchorMin.x < 0.5f ? -1 : 1, 1);
        skeletonRectTransform.localPosition = sidePosition;
        
        GoToState(sideInWithPoke);
    }

    private void PointAtPointAtTheBottom(Vector2 point)
    {
        var normalizedAnchor = Camera.main.ScreenToViewportPoint(point);

        gameObject.SetActive(true);
        // Only the target's x is used; the chef always stands at bottomAnchorY.
        SetRectTransformAnchors(new Vector2(normalizedAnchor.x, bottomAnchorY));

        rectTransform.localScale = new Vector2(rectTransform.anchorMin.x < 0.5f ? 1 : -1, 1);
        skeletonRectTransform.localPosition = bottomPosition;
        
        GoToState(bottomInWithPoke);
    }

    public IObservable<Unit> ShowWelcome()
    {
        return AnimationEndStream.DoOnSubscribe(ShowWelcomeBottom)
                                 .First();
    }

    private void ShowWelcomeBottom()
    {
        gameObject.SetActive(true);
        // Welcome takes chopAnchor's x but bottomAnchorY, with the bottom flip rule; with the
        // default x of 0.7 the scale becomes (-1, 1).
        SetRectTransformAnchors(new Vector2(chopAnchor.x, bottomAnchorY));

        rectTransform.localScale = new Vector2(rectTransform.anchorMin.x < 0.5f ? 1 : -1, 1);
        skeletonRectTransform.localPosition = bottomPosition;

        GoToState(welcome);
    }

    public IObservable<Unit> ShowChopping()
    {
        return AnimationEndStream.DoOnSubscribe(ShowChoppingCoins)
                                 .First();
    }

    private void ShowChoppingCoins()
    {
        gameObject.SetActive(true);
        // Chopping uses both chopAnchor coordinates and never flips.
        SetRectTransformAnchors(chopAnchor);

        rectTransform.localScale = Vector2.one;
        skeletonRectTransform.localPosition = chopPosition;
        
        GoToState(chopping);
    }

    public IObservable<Unit> HideChef()
    {
        return AnimationEndStream.DoOnSubscribe(() =>
                                     {
                                         // Only sideInWithPoke hides to the side. Any other
                                         // current state, including welcome, chopping or no state,
                                         // hides with the bottom hop-out clip.
                                         if (stateManager.CurrentState == sideInWithPoke)
                                         {
                                             GoToState(sideOut);
                                         }
                                         else
                                         {
                                             GoToState(bottomOut);
                                         }
                                     })
                            .First();
    }

    private void SetRectTransformAnchors(Vector2 anchor)
    {
        // Equal min and max anchors pin the rect to a single point instead of stretching it.
        rectTransform.anchorMin = new Vector2(anchor.x, anchor.y);
        rectTransform.anchorMax = new Vector2(anchor.x, anchor.y);
    }
    
    private void GoToState(BaseState<TutorialChefController> state)
    {
        stateManager.CurrentState = state;
    }
}
