/*
 * Sets a TextMeshPro label's text at full opacity and, after a delay, fades its alpha to zero
 * through a TextMeshProColorLerper that Awake adds to the same GameObject.
 */
using System.Collections;
using UnityEngine;
using TMPro;

public class FadingLabel : MonoBehaviour
{
    private float fadeDuration = default;

    private TextMeshPro label = default;
    private Coroutine fadeCoroutine = default;
    private TextMeshProColorLerper textMeshColorLerper = default;

    private void Awake()
    {
        label = GetComponent<TextMeshPro>();
        textMeshColorLerper = gameObject.AddComponent<TextMeshProColorLerper>();
    }

    public void SetFadingLabel(string text, float fadeDuration, float fadeDelay)
    {
        label.text = text;
        label.color = new Color(label.color.r, label.color.g, label.color.b, 1);
        // Stops a fade still pending from an earlier call, so a reused label is not faded early by
        // that old coroutine.
        if (fadeCoroutine != null)
        {
            StopCoroutine(fadeCoroutine);
        }
        fadeCoroutine = StartCoroutine(Fade(fadeDelay, fadeDuration));
    }

    /// <summary>
    /// Waits fadeDelay seconds, then lerps only the alpha to 0 over fadeDuration and keeps the RGB
    /// values.
    /// </summary>
    private IEnumerator Fade(float fadeDelay, float fadeDuration)
    {
        yield return new WaitForSeconds(fadeDelay);
        textMeshColorLerper.SetDuration(fadeDuration);
        textMeshColorLerper.LerpTo(new Color(label.color.r, label.color.g, label.color.b, 0));
    }
}
