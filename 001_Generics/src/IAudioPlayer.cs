using System;

public interface IAudioPlayer
{
    IObservable<ISound> SoundPlayedStream { get; }

    void Play(ISound sound);

    void Interrupt(ISound sound);
}
