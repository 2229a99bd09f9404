/*
 * Plays the clip on the sound's assigned AudioSource in a loop. It reports the sound on
 * SoundPlayedStream only when interrupted, so a balancer gets the source back only after
 * Interrupt.
 */
using UnityEngine;
using UniRx;
using System;

public class LoopedSoundPlayer : IAudioPlayer {
    private Subject<ISound> soundPlayedSubject = new Subject<ISound>();

    public IObservable<ISound> SoundPlayedStream {  get { return soundPlayedSubject; } }

    public void Play(ISound sound)
    {
        sound.AudioSource.loop = true;

        sound.AudioSource.clip = sound.Clip;

        sound.AudioSource.Play();
    }

    public void Interrupt(ISound sound)
    {
        // Clearing the clip makes later clip-based searches pass over this source.
        sound.AudioSource.clip = null;

        sound.AudioSource.Stop();

        soundPlayedSubject.OnNext(sound);
    }
}
