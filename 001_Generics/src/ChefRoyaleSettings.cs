/*
 * Keeps a set of on/off options in memory, saves them to PlayerPrefs as 0/1 integers keyed by
 * option name, and publishes each change on a stream. Injection runs Load, which seeds every
 * configured option from its saved value or from its default for the current platform.
 * ChangeOptionValue updates memory, saves and notifies. GetOptionValue reads memory only and
 * returns false for unknown keys.
 */
using System.Collections.Generic;
using UniRx;
using UnityEngine;
using Zenject;
using System;

public class ChefRoyaleSettings : UnityEngine.MonoBehaviour, IChefRoyaleSettings
{
	[SerializeField]
	private SettingsOption[] settingsOptions;

	private IPlatformSourcing platformSourcing;

	private Subject<KeyValuePair<string, bool>> optionValueChangedSubject =
		new Subject<KeyValuePair<string, bool>>();
	private Dictionary<string, bool> optionsState = new Dictionary<string, bool>();

	public IObservable<KeyValuePair<string, bool>> OptionValueChangedStream => optionValueChangedSubject.AsObservable();
	public SettingsOption[] SettingsOptions => settingsOptions;

	[Inject]
	public void ConstructWithInjection(IPlatformSourcing platformSourcing)
	{
		this.platformSourcing = platformSourcing;
		Load();
	}

	private void Load()
	{
		foreach (var byOption in settingsOptions)
		{
			// A saved value takes priority. The platform default applies only when the key has
			// never been written.
			bool enabled = PlayerPrefs.HasKey(byOption.name)
				               ? System.Convert.ToBoolean(PlayerPrefs.GetInt(byOption.name))
				               : byOption.EnabledOnDefault.GetOptionForPlatform(platformSourcing.Platform);

			// Dictionary.Add throws on a repeated key, so two configured options with the same
			// name make Load fail.
			optionsState.Add(byOption.name, enabled);
		}
	}

	public void ChangeOptionValue(string optionKey, bool optionValue)
	{
		if (!optionsState.ContainsKey(optionKey))
		{
			optionsState.Add(optionKey, optionValue);
		}
		else
		{
			optionsState[optionKey] = optionValue;
		}

		// The value is written as 0 or 1, which matches the ToBoolean(GetInt) read in Load.
		PlayerPrefs.SetInt(optionKey, System.Convert.ToInt16(optionValue));
		// The event fires on every call, even when the value did not change.
		optionValueChangedSubject.OnNext(new KeyValuePair<string, bool>(optionKey, optionValue));
	}

	public bool GetOptionValue(string optionKey)
	{
		if (!optionsState.ContainsKey(optionKey))
		{
			return false;
		}

		return optionsState[optionKey];
	}
}
