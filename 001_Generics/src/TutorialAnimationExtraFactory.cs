/*
 * Builds animation extras for tutorial steps. Both methods share one creator and differ only in
 * which injected animation controller the extra wraps, the triple tap or the hand swipe. The
 * caller's priority is passed through unchanged.
 */
using UnityEngine;

public class TutorialAnimationExtraFactory : ITutorialFactory  {

    Tap3xAnimationController tapAnimation;
    SwipeHandAnimationController swipeHandAnimation;
    TutorialAnimationExtraCreator creator;

    [Zenject.Inject]
    public TutorialAnimationExtraFactory(Tap3xAnimationController tapAnimation, SwipeHandAnimationController swipeHandAnimation) {
        this.tapAnimation = tapAnimation;
        this.swipeHandAnimation = swipeHandAnimation;
        // One creator is built here and reused by every extra this factory makes.
        creator = new TutorialAnimationExtraCreator();
    }
    
    public ITutorialStepExtra Make3xTapAnmationExtre(int priority) {
        return new TutorialAnimationExtra(creator, priority, tapAnimation); 
    }

    public ITutorialStepExtra MakeHandSwipeAnimationExtra(int priority) {
        return new TutorialAnimationExtra(creator, priority, swipeHandAnimation); 
    }
}
