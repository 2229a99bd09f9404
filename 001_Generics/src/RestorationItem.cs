/*
 * Moves and resizes a UI item onto a target RectTransform, either instantly or with a two-stage
 * animation. Initialize must run before either path, since it assigns rectTransform and adds the
 * lerpers; repeat calls do nothing. A smooth transition grows the item to 110% of the target size
 * while it moves to the target, calls the finish callback, and then bounces back to the exact
 * target size over bounceDuration.
 */
using UnityEngine;
using UnityEngine.UI;

public class RestorationItem : MonoBehaviour
{
    [SerializeField, Header("References")] private Image iconImage;
    [SerializeField] private GameObject starsParticle;
    
    private RectTransform rectTransform;
    
    private UiSizeLerper sizeLerper;
    private PositionLerper positionLerper;
    
    private bool initialized;
    
    [SerializeField, Header("Parameters")] private float transitionDuration = 0.15f;
    [SerializeField] private float bounceDuration = 0.25f;

    public void Initialize()
    {
        // Guards against adding a second pair of lerper components.
        if (initialized) return;

        rectTransform = gameObject.GetComponent<RectTransform>();
        sizeLerper = gameObject.AddComponent<UiSizeLerper>();
        sizeLerper.SetDuration(transitionDuration);
        positionLerper = gameObject.AddComponent<PositionLerper>();
        positionLerper.SetDuration(transitionDuration);

        initialized = true;
    }

    public void SetStarsParticleActive(bool active)
    {
        starsParticle.SetActive(active);
    }

    public void DoTransformTransition(RectTransform parentRectTransform, System.Action onTransitionFinish, bool smoothTransition = true)
    {
        if (smoothTransition)
        {
            // Reset here because BounceItem leaves sizeLerper at bounceDuration.
            sizeLerper.SetDuration(transitionDuration);
            // For example, a 200x100 target is first lerped to 220x110.
            sizeLerper.LerpTo(parentRectTransform.sizeDelta * 1.1f);

            positionLerper.LerpTo(parentRectTransform.transform.position, () =>
            {
                // The callback runs when the move ends, before the bounce starts.
                onTransitionFinish();
                BounceItem(parentRectTransform);
            });
        }
        else
        {
            // The instant path sets the exact target size with no overshoot and resets rotation to
            // identity.
            rectTransform.sizeDelta = parentRectTransform.sizeDelta;
            transform.SetPositionAndRotation(parentRectTransform.transform.position, Quaternion.identity);
            onTransitionFinish();
        }
    }

    private void BounceItem(RectTransform parentRectTransform)
    {
        sizeLerper.SetDuration(bounceDuration);
        // When shrinking finishes, the position is snapped exactly to the target.
        sizeLerper.LerpTo(parentRectTransform.sizeDelta, () => transform.position = parentRectTransform.transform.position);

        positionLerper.SetDuration(bounceDuration);
        positionLerper.LerpTo(parentRectTransform.transform.position);
    }

    public void ChangeIconSprite(Sprite icon)
    {
        iconImage.sprite = icon;
    }
}
