using System.Collections;
using UnityEngine;

/// <summary>
/// The glow behind the piñata prize: hidden by Initialize, faded in once the prize has arrived.
/// </summary>
public class PiniataPrizeEffect : MonoBehaviour
{
    [SerializeField] private SpriteRenderer effectSprite;
    [SerializeField] private float fadeDuration = 0.5f;

    public void Initialize()
    {
        SetAlpha(0f);
    }

    public void FadeIn()
    {
        gameObject.SetActive(true);
        StartCoroutine(Fade());
    }

    private IEnumerator Fade()
    {
        float time = 0f;
        while (time < fadeDuration)
        {
            time += Time.deltaTime;
            SetAlpha(Mathf.Clamp01(time / fadeDuration));
            yield return null;
        }
        SetAlpha(1f);
    }

    private void SetAlpha(float alpha)
    {
        Color color = effectSprite.color;
        color.a = alpha;
        effectSprite.color = color;
    }
}
