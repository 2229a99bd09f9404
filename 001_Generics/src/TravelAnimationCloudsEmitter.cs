using System.Collections;
using UnityEngine;

/// <summary>
/// Emits the clouds passing behind the plane; finishing stops the emission and hides them after
/// the fade.
/// </summary>
public class TravelAnimationCloudsEmitter : MonoBehaviour
{
    [SerializeField] private ParticleSystem cloudsParticleSystem;

    public void StartEmittingClouds()
    {
        StopAllCoroutines();
        gameObject.SetActive(true);
        cloudsParticleSystem.Play();
    }

    public void FinishEmittingClouds(float fadeDuration)
    {
        cloudsParticleSystem.Stop();
        StartCoroutine(HideAfter(fadeDuration));
    }

    private IEnumerator HideAfter(float duration)
    {
        yield return new WaitForSeconds(duration);
        gameObject.SetActive(false);
    }
}
