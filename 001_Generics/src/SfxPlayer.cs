/*
 * Plays every clip in a serialized list through the attached AudioSource using PlayOneShot, so the
 * clips overlap; play-on-awake is switched off.
 */
using System.Collections.Generic;
using UnityEngine;

[RequireComponent(typeof(AudioSource))]
public class SfxPlayer : MonoBehaviour
{
    [SerializeField] List<AudioClip> sounds;

    AudioSource audioSource;

    void Awake()
    {
        audioSource = GetComponent<AudioSource>();
        audioSource.playOnAwake = false;
    }

    public void PlaySounds()
    {
        sounds.ForEach(audioSource.PlayOneShot);
    }
}
