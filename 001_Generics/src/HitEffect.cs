using System.Collections;
using UnityEngine;

/// <summary>
/// A pooled piñata hit: plays its particles, then deactivates so the pool can hand it out again.
/// </summary>
public class HitEffect : MonoBehaviour
{
    [SerializeField] private ParticleSystem particles;

    public void PlayEffect()
    {
        particles.Play();
        StartCoroutine(HideWhenDone());
    }

    private IEnumerator HideWhenDone()
    {
        yield return new WaitForSeconds(particles.main.duration);
        gameObject.SetActive(false);
    }
}
