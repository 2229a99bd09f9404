using System.Collections;
using UnityEngine;

/// <summary>
/// A HUD currency icon that swells briefly when currency reaches it.
/// </summary>
public class HUDCurrencyIcon : MonoBehaviour, IHUDCurrencyIcon
{
    /// <summary>
    /// The peak scale, reached at the midpoint of a swell. For example, 1.2 makes the icon 20%
    /// larger.
    /// </summary>
    [SerializeField]
    private float resizeScale = 1.2f;
    /// <summary>
    /// Seconds for the whole grow-and-shrink. At zero the loop never runs and the scale is just set
    /// back to one.
    /// </summary>
    [SerializeField]
    private float resizeDuration = 0.2f;

    public void Resize()
    {
        // A swell already running is stopped first, so two coroutines never write localScale at
        // once. The new swell starts from the beginning.
        StopAllCoroutines();
        StartCoroutine(Swell());
    }

    private IEnumerator Swell()
    {
        float time = 0;
        while (time < resizeDuration)
        {
            // half runs from 0 to 2 over the duration, and the mirror 2 - half makes the curve
            // rise and then fall. With 0.2 s and 1.2, the scale is 1.1 at both 0.05 s and 0.15 s,
            // and 1.2 at 0.1 s.
            float half = time / resizeDuration * 2;
            transform.localScale = Vector3.one * Mathf.Lerp(1, resizeScale, half < 1 ? half : 2 - half);
            // This is scaled time, so the swell only advances while Time.timeScale is above zero.
            time += Time.deltaTime;
            yield return null;
        }
        // The last frame rarely lands exactly on the duration, so the resting scale is set
        // explicitly.
        transform.localScale = Vector3.one;
    }
}
