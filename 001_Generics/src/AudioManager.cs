/*
 * Turns sound requests pushed into its observers into playback. One-shot effects go through a
 * balancer capped at five sources, looping ambient sounds through one that grows beyond two on
 * demand, and music through a crossfading player. Effect and ambient clips are loaded from
 * Resources through a ten-entry cache keyed by file path, while music is loaded directly each
 * time. Activation flags become volume 1 or 0. Initialize must run before anything is pushed,
 * because the subjects have no subscribers until then and the values are dropped.
 */
using UnityEngine;
using UniRx;
using System;

public class AudioManager : MonoBehaviour, IAudioManager, IAudioActivator, IInitialize
{
	private const int CacheSize = 10;
	private const int SoundSourcesSFX = 5;
	private const int SoundSourcesAmbient = 2;

	private ICache<string, AudioClip> clipsCache;

	private IAudioPlayerBalancer playerBalancerSFX;
	private IAudioPlayerBalancer playerBalancerAmbient;
	private IMusicPlayer musicPlayer;

	private Subject<ISound> sfxPlayingOutput = new Subject<ISound>();
	private Subject<ISound> musicPlayingOutput = new Subject<ISound>();
	private Subject<ISound> AmbientPlayingOutput = new Subject<ISound>();
	private Subject<ISound> AmbientFinishOutput = new Subject<ISound>();
	private Subject<Unit> musicDimmOutput = new Subject<Unit>();

	private Subject<bool> musicActivationSubject = new Subject<bool>();
	private Subject<bool> SFXActivationSubject = new Subject<bool>();

	public IObserver<ISound> SfxPlayingObserver { get { return sfxPlayingOutput; } }
	public IObserver<ISound> MusicPlayingObserver { get { return musicPlayingOutput; } }
	public IObserver<ISound> AmbientPlayingObserver { get { return AmbientPlayingOutput; } }
	public IObserver<ISound> AmbientFinishObsever { get { return AmbientFinishOutput; } }

	public IObserver<Unit> MusicDimmObserver { get { return musicDimmOutput; } }

	public IObserver<bool> MusicActivationObserver { get { return musicActivationSubject; } }
	public IObserver<bool> SFXActivationObserver { get { return SFXActivationSubject; } }

	public void Initialize()
	{
		clipsCache = new LruCache<string, AudioClip>(CacheSize);
		// When all five effect sources are busy, further effects are refused; the ambient balancer
		// adds extra sources instead.
		playerBalancerSFX = new LimitedBalancer(gameObject, new OneShotAudioPlayer(), SoundSourcesSFX);
		playerBalancerAmbient = new OnDemandBalancer(gameObject, new LoopedSoundPlayer(), SoundSourcesAmbient);
		musicPlayer = new CrossFadeMusicPlayer(gameObject);

		sfxPlayingOutput.Subscribe(PlaySfx);
		musicPlayingOutput.Subscribe(PlayMusic);

		AmbientPlayingOutput.Subscribe(PlayAmbient);
		AmbientFinishOutput.Subscribe(FinishAmbient);

		musicDimmOutput.Subscribe(_ => DimmMusic());

		musicActivationSubject.Subscribe(ToggleMusic);
		SFXActivationSubject.Subscribe(ToggleSFX);
	}

	private void PlaySfx(ISound sfx)
	{
		sfx.Clip = GetClip(sfx);
		playerBalancerSFX.PlaySound(sfx);
	}

	private void PlayMusic(ISound music)
	{
		music.Clip = Resources.Load<AudioClip>(music.FilePath);
		musicPlayer.PlayMusic(music);
	}

	private void PlayAmbient(ISound ambient)
	{
		ambient.Clip = GetClip(ambient);
		playerBalancerAmbient.PlaySound(ambient);
	}

	private void FinishAmbient(ISound ambient)
	{
		// The clip is set so that the ambient balancer can find the playing source by comparing
		// clip references.
		ambient.Clip = GetClip(ambient);
		playerBalancerAmbient.InterruptSound(ambient);
	}

	private void DimmMusic()
	{
		// Hands the player a Sound whose Clip is never assigned here, unlike in PlayMusic, so the
		// crossfade moves away from the current track.
		musicPlayer.PlayMusic(new Sound(string.Empty));
	}

	private void ToggleSFX(bool isActive)
	{
		// A single sound switch controls both the effects and the ambient loops.
		playerBalancerSFX.SetSoundVolume(GetSoundVolume(isActive));
		playerBalancerAmbient.SetSoundVolume(GetSoundVolume(isActive));
	}

	private void ToggleMusic(bool isActive)
	{
		musicPlayer.SetSoundVolume(GetSoundVolume(isActive));
	}

	private float GetSoundVolume(bool isActive)
	{
		return isActive ? 1f : 0f;
	}

	private AudioClip GetClip(ISound sfx)
	{
		AudioClip clip;

		// On a miss the clip is loaded from Resources and stored under its path, so a later
		// request for the same path can be answered from the cache.
		if(clipsCache.Contains(sfx.FilePath))
			clip = clipsCache.GetValue(sfx.FilePath);

		else
		{
			clip = Resources.Load<AudioClip>(sfx.FilePath);
			clipsCache.AddValue(sfx.FilePath, clip);
		}
		return clip;
	}
}
