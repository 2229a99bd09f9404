/*
 * Sets up one collectable's flight, scale-up and look by handing the spawner's parameters to its
 * sibling components and its value label. Awake caches those components, so it must have run
 * before any Initialize method is called.
 */
using System;
using UnityEngine;

public class Collectable : MonoBehaviour
{
    [Header("References")]
    [SerializeField]
    private FadingLabel valueLabel;

    [SerializeField]
    private SpriteRenderer spriteRenderer;

    private PriceFormatter formatter;
    private OnSplineMovement onSplineMovement;
    private Scaler scaler;

    private void Awake()
    {
        formatter = new PriceFormatter();
        onSplineMovement = gameObject.GetComponent<OnSplineMovement>();
        scaler = gameObject.GetComponent<Scaler>();
    }

    public void InitializeCollectableMovement(Vector2[] movementPathPoins, float movementDuration, Action onMovementEnd)
    {
        onSplineMovement.Move(movementPathPoins, movementDuration, onMovementEnd);
    }

    public void InitializeCollectableLook(Sprite collectableSprite, double amount = 0, float fadeDuration = 0.0f, float fadeDelay = 0.0f)
    {
        spriteRenderer.sprite = collectableSprite;
        SetValueLabel(amount, fadeDuration, fadeDelay);
    }

    public void InitializeCollectableScaleUp(float startScale, float movementDuration)
    {
        // Always grows to full scale 1 from the given start scale over the given time.
        scaler.Scale(startScale, 1.0f, movementDuration);
    }

    private void SetValueLabel(double amount, float fadeDuration, float fadeDelay)
    {
        // Only an amount of exactly zero hides the label; any other amount shows it with a plus
        // sign and the formatter's text.
        if (amount.Equals(0))
        {
            valueLabel.gameObject.SetActive(false);
            return;
        }

        valueLabel.gameObject.SetActive(true);
        valueLabel.SetFadingLabel("+" + formatter.FormatOther(amount), fadeDuration, fadeDelay);
    }
}
