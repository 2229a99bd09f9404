using System;
using System.Collections.Generic;

public interface IChefRoyaleSettings
{
	IObservable<KeyValuePair<string, bool>> OptionValueChangedStream { get; }
	SettingsOption[] SettingsOptions { get; }

	void ChangeOptionValue(string optionKey, bool optionValue);

	bool GetOptionValue(string optionKey);
}
