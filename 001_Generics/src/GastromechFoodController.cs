/*
 * Fades out and removes a spawned food sprite. It lives three seconds, its alpha ramps down over
 * the last half second, and then the wrapper object that holds it is destroyed.
 */
using UnityEngine;

public class GastromechFoodController : MonoBehaviour
{
    private SpriteRenderer spriteRenderer;
    private float lifeTime;

    private const float fadeOutAnimationDuration = 0.5f;

    private void Awake()
    {
        spriteRenderer = GetComponent<SpriteRenderer>();
        lifeTime = 3;
    }

    void Update()
    {
        lifeTime -= Time.deltaTime;
        if (lifeTime < fadeOutAnimationDuration)
        {
            UpdateTransparency();
        }
        if (lifeTime < 0)
        {
            Destroy(transform.parent.gameObject);
        }
    }

    private void UpdateTransparency()
    {
        // Alpha is remaining life over fade time, so 0.2 s left gives 0.4.
        spriteRenderer.color = new Color(spriteRenderer.color.r, spriteRenderer.color.g, spriteRenderer.color.b,
                lifeTime / fadeOutAnimationDuration);
    }
}
