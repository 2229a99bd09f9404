/*
 * Slides the tab bar down out of view or back up when the view model's ModifierChangeStream emits,
 * moving it by its height plus the safe-area bottom padding over 0.3 seconds. SetViewModel must
 * run first, since it caches the RectTransform, the resting y position and the easing curve.
 */
using System.Collections;
using UnityEngine;
using UniRx;

public class TabBarShowView : MonoBehaviour
{
    private const float AnimationDuration = 0.3f;
    
    private RectTransform rectTransform;
    
    private AnimationCurve curve;

    private float endPosition;
    
    public TabBarShowViewModel ViewModel { get; private set; }
    
    public bool IsHidden { get; private set; }

    public void SetViewModel(TabBarShowViewModel viewModel)
    {
        ViewModel = viewModel;
        IsHidden = false;
        rectTransform = GetComponent<RectTransform>();
        endPosition = rectTransform.anchoredPosition.y;
        ViewModel.ModifierChangeStream.Subscribe(HideTabBar);
        // Eases from 0 to the full distance; with a height of 100 and a padding of 34,
        // curve.Evaluate(0.3) is 134.
        curve = AnimationCurve.EaseInOut(0, 0, AnimationDuration, rectTransform.rect.height + SafeAreaHandler.BottomPadding);
    }

    public void HideTabBar(bool shouldHide)
    {
        IsHidden = shouldHide;
        StopAllCoroutines();
        // Each call moves relative to where the previous move ends, so two hides in a row move the
        // bar twice as far and it shows again only after two shows.
        StartCoroutine(Animate(shouldHide ? -1 : 1));
    }

    private IEnumerator Animate(float sign)
    {
        // Starts from the previous target, not the current position, so a slide cut short by
        // StopAllCoroutines jumps to that target on the next frame.
        float startPosition = endPosition;
        endPosition = startPosition + sign * curve.Evaluate(AnimationDuration);

        float time = 0;
        
        while (time < AnimationDuration)
        {
            time += Time.deltaTime;
            rectTransform.anchoredPosition = new Vector2(
                rectTransform.anchoredPosition.x, 
                startPosition + sign * curve.Evaluate(time));
            yield return null;
        }
        
        // Sets the exact target once more after the loop, since the last frame's time rarely
        // equals the duration.
        rectTransform.anchoredPosition = new Vector2(
            rectTransform.anchoredPosition.x, 
            startPosition + sign * curve.Evaluate(AnimationDuration));
    }

    private void OnDestroy()
    {
        StopAllCoroutines();
    }
}
