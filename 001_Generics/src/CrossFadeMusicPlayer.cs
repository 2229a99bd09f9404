/*
 * Plays looping music on two AudioSources and changes tracks by fading one source out while the
 * other fades in. PlayMusic lowers whichever source is playing, cancels any fade still running and
 * starts a new one. SetSoundVolume stores the level that decides whether a fade happens at all.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UniRx;

public class CrossFadeMusicPlayer : IMusicPlayer
{
	private AudioSource sourcePrimary;
	private AudioSource sourceSecondary;

	private Coroutine soundChangeCoroutine;

	private float soundVolume;

	private float crossfadeTime = 2f;

	public CrossFadeMusicPlayer(GameObject gameObject)
	{
		sourcePrimary = gameObject.AddComponent<AudioSource>();
		sourceSecondary = gameObject.AddComponent<AudioSource>();

		InitializeSource(sourcePrimary);
		InitializeSource(sourceSecondary);
	}

	private void InitializeSource(AudioSource source)
	{
		source.playOnAwake = false;
		source.loop = true;
	}

	public void PlayMusic(ISound music)
	{
		// If the primary source is playing, it fades out and the secondary takes the new clip;
		// otherwise the roles are swapped.
		AudioSource lowering = sourcePrimary.isPlaying ? sourcePrimary : sourceSecondary;

		AudioSource rising = sourcePrimary.isPlaying ? sourceSecondary : sourcePrimary;

		if(soundChangeCoroutine != null)
			CoroutineRunner.Stop(soundChangeCoroutine);
		
		soundChangeCoroutine = CoroutineRunner.Start(CrossFadeSounds(lowering, rising, music.Clip));
	}

	public void SetSoundVolume(float soundVolume)
	{
		this.soundVolume = soundVolume;

		sourcePrimary.volume = soundVolume;
		sourceSecondary.volume = soundVolume;
	}

	private IEnumerator CrossFadeSounds(AudioSource lowering, AudioSource rising, AudioClip clip)
	{
		rising.clip = clip;

		rising.Play();

		// With the volume at 0 there is no fade: the new clip starts and the old source stops at
		// once. Otherwise the level drops by deltaTime each frame, so the fade lasts about one
		// second, roughly 60 frames at 60 fps.
		if(soundVolume > 0)
		{
			float soundLevel = 1f;
			while(soundLevel >= 0)
			{
				soundLevel -= Time.deltaTime;

				lowering.volume = soundLevel;
				rising.volume = 1 - soundLevel;

				yield return null;
			}
		}

		lowering.Stop();
	}
}
