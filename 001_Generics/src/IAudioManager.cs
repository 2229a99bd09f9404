using System;
using UniRx;

/// <summary>
/// Through IAudioActivator, implementers also expose the music and SFX activation observers.
/// </summary>
public interface IAudioManager : IAudioActivator, IInitialize
{
	IObserver<ISound> SfxPlayingObserver { get; }
	IObserver<ISound> MusicPlayingObserver { get; }
	IObserver<ISound> AmbientPlayingObserver { get; }
	IObserver<ISound> AmbientFinishObsever { get; }
	IObserver<Unit> MusicDimmObserver { get; }
}
