/*
 * Plays one blood splat. Awake fetches the scale controller, the color controller and the Image on
 * the same object, and hides the splat at zero scale. Animate tints the image with fixed red and
 * blue and a random green, turns it to a random angle, and grows it to a random size over 0.13
 * seconds. It then fades the splat to transparent over 0.7 seconds.
 */
using UnityEngine;
using System;
using System.Collections;
using UnityEngine.UI;

public class CofReceiptRoachBloodView : MonoBehaviour {
    private UIScaleController scaleController;
    private UIImageColorChangeController imageColorChangeController;
    public Image Image { get; private set; }
    private const float colorRed = 0.46666667f;
    /// <summary>
    /// Only green varies between tints, within this range; red and blue stay fixed.
    /// </summary>
    private const float colorGreenMin = 0.53725490f;
    private const float colorGreenMax = 0.62745098f;
    private const float colorBlue = 0.27058825f;
    private const float scaleDuration = 0.13f;
    private const float fadeOutDuration = 0.7f;
    private const float scaleMin = 0.4f;
    private const float scaleMax = 1f;


    void Awake()
    {
        scaleController = GetComponent<UIScaleController>();
        imageColorChangeController = GetComponent<UIImageColorChangeController>();
        Image = GetComponent<Image>();
        Initialize();
    }

    void Initialize()
    {
        // Zero scale keeps the splat invisible until Animate grows it.
        transform.localScale = Vector3.zero;
        transform.localRotation = Quaternion.Euler(Vector3.zero);
    }

    public void Animate() {
        float colorGreen = UnityEngine.Random.Range(colorGreenMin, colorGreenMax);
        Image.color = new Color(colorRed, colorGreen, colorBlue, 1f);
        Vector3 targetRotation = new Vector3(0, 0, UnityEngine.Random.Range(0f, 360f));
        transform.localRotation = Quaternion.Euler(targetRotation);
        scaleController.SetDuration(scaleDuration);
        float targetScale = UnityEngine.Random.Range(scaleMin, scaleMax);
        scaleController.LerpTo(new Vector3(targetScale, targetScale, 1), null);
        // The fade waits exactly the scale duration, so it begins as the grow ends.
        StartCoroutine(FadeOutAfterDelay(scaleDuration));
    }

    IEnumerator FadeOutAfterDelay(float delay) {
        yield return new WaitForSeconds(delay);
        imageColorChangeController.SetDuration(fadeOutDuration);
        // Keeps the tint chosen in Animate and lerps only alpha to 0.
        Vector4 transparentColor = new Vector4(Image.color.r, Image.color.g, Image.color.b, 0);
        imageColorChangeController.LerpTo(transparentColor, null);
    }
}
