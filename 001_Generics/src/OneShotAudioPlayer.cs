/*
 * Plays each sound once on its assigned AudioSource, waiting out the clip's length in a coroutine
 * tracked per source. When the wait ends or Interrupt is called, the sound is pushed to
 * SoundPlayedStream so that the balancer can free the source. OnEndPlay runs only when the sound
 * finishes on its own.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UniRx;
using System;

public class OneShotAudioPlayer : IAudioPlayer
{
	private Subject<ISound> soundPlayedSubject = new Subject<ISound>();
	public IObservable<ISound> SoundPlayedStream { get { return soundPlayedSubject; } }

	private Dictionary<AudioSource, Coroutine> playingCoroutines = new Dictionary<AudioSource, Coroutine>();

	public void Play(ISound sound)
	{
		sound.AudioSource.loop = false;

		playingCoroutines[sound.AudioSource] = CoroutineRunner.Instance.StartCoroutine(PlayOneShot(sound));
	}

	private IEnumerator PlayOneShot(ISound sound)
	{
		sound.AudioSource.clip = sound.Clip;

		sound.AudioSource.Play();

		// For example, a 0.8 second clip resumes this coroutine about 0.8 seconds of scaled time
		// later.
		yield return new WaitForSeconds(sound.Clip.length);

		playingCoroutines.Remove(sound.AudioSource);

		if(HasCallbackAndWasNotInterrupted(sound))
			sound.OnEndPlay();

		soundPlayedSubject.OnNext(sound);
	}

	private static bool HasCallbackAndWasNotInterrupted(ISound sound)
	{
		// A null clip marks a source that Interrupt has cleared.
		return sound.OnEndPlay != null && sound.AudioSource.clip != null;
	}

	public void Interrupt(ISound sound)
	{
		Coroutine pending;
		// Stopping the pending wait keeps the sound from being reported a second time when it
		// would have ended.
		if(playingCoroutines.TryGetValue(sound.AudioSource, out pending))
		{
			CoroutineRunner.Instance.StopCoroutine(pending);
			playingCoroutines.Remove(sound.AudioSource);
		}

		sound.AudioSource.clip = null;

		sound.AudioSource.Stop();

		soundPlayedSubject.OnNext(sound);
	}
}
