using System;

public interface IAudioActivator
{
	IObserver<bool> MusicActivationObserver { get; }
	IObserver<bool> SFXActivationObserver { get; }
}
