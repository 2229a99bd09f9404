using System.Collections;
using UnityEngine;

/// <summary>
/// Scales the object evenly from one size to another over a duration.
/// </summary>
public class Scaler : MonoBehaviour
{
    public void Scale(float from, float to, float duration)
    {
        StopAllCoroutines();
        StartCoroutine(ScaleOverTime(from, to, duration));
    }

    private IEnumerator ScaleOverTime(float from, float to, float duration)
    {
        float time = 0;
        while (time < duration)
        {
            transform.localScale = Vector3.one * Mathf.Lerp(from, to, time / duration);
            time += Time.deltaTime;
            yield return null;
        }
        transform.localScale = Vector3.one * to;
    }
}
