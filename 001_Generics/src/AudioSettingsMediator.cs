/*
 * Links the settings store to the audio activator. Changes to the "MusicOptions" and
 * "SoundOptions" keys are forwarded as activation flags. After subscribing, it pushes each key's
 * current value once, so the volumes match the saved settings from the start.
 */
using UnityEngine;
using Zenject;
using UniRx;

public class AudioSettingsMediator : IInitialize
{
	IAudioActivator audioActivator;
	IChefRoyaleSettings settings;

	[Inject]
	public AudioSettingsMediator(IAudioActivator audioActivator, IChefRoyaleSettings settings)
	{
		this.audioActivator = audioActivator;
		this.settings = settings;
	}

	public void Initialize()
	{
		settings.OptionValueChangedStream.Where(keyVal => keyVal.Key == "MusicOptions")
										 .Subscribe(keyVal => audioActivator.MusicActivationObserver.OnNext(keyVal.Value));
		settings.OptionValueChangedStream.Where(keyVal => keyVal.Key == "SoundOptions")
												 .Subscribe(KeyVal => audioActivator.SFXActivationObserver.OnNext(KeyVal.Value));
														
		// These pushes reach the audio manager only if its Initialize has already subscribed its
		// subjects.
		audioActivator.MusicActivationObserver.OnNext(settings.GetOptionValue("MusicOptions"));
		audioActivator.SFXActivationObserver.OnNext(settings.GetOptionValue("SoundOptions"));
	}
}
