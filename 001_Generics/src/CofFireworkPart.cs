/*
 * Animates one firework fragment. It starts at a random tilt between 0 and 45 degrees with zero
 * scale. StartAnimation then grows it, rotates it and fades its colour over one shared duration.
 * The three controllers are required components and are looked up once in Awake.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(UIScaleController), typeof(UIRotationController),
    typeof(UIImageColorChangeController))]

public class CofFireworkPart : MonoBehaviour
{
    private UIScaleController scaleController;
    private UIRotationController rotationController;
    private UIImageColorChangeController colorChangeController;
    private Image image;

    void Awake()
    {
        scaleController = GetComponent<UIScaleController>();
        rotationController = GetComponent<UIRotationController>();
        colorChangeController = GetComponent<UIImageColorChangeController>();
        image = GetComponent<Image>();
        
        var rectTransform = GetComponent<RectTransform>();
        rectTransform.eulerAngles = new Vector3(0.0f, 0.0f, Random.Range(0f, 45f));
        // Zero x and y scale keeps the fragment invisible until StartAnimation grows it; z stays
        // 1.
        rectTransform.localScale = new Vector3(0, 0, 1);
    }

    public void StartAnimation(float duration, float targetScale, float targetRotation)
    {
        scaleController.SetDuration(duration);
        rotationController.SetDuration(duration);
        colorChangeController.SetDuration(duration);
        
        // The two-component vector leaves z at 0.
        scaleController.LerpTo(new Vector3(targetScale, targetScale));
        rotationController.LerpTo(Quaternion.Euler(new Vector3(0, 0, targetRotation)));
        // All four channels, alpha included, head to zero, so the fragment fades out while it
        // grows.
        colorChangeController.LerpTo(Vector4.zero);
    }
    
    private IEnumerator FadeOutImageAfterDelay(float delay)
    {
        yield return new WaitForSeconds(delay);
            
        var colorWithNewAlpha = image.color;
        colorWithNewAlpha.a = 0;
        colorChangeController.LerpTo(colorWithNewAlpha);
    }
}
