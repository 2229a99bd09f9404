/*
 * Plays every file in a list of sound effects on each emission of a Unit stream or on each direct
 * call.
 */
using System.Collections.Generic;
using UniRx;
using System;

public class OnActionMultipleSfxCreator : IOnActionSFXCreator<Unit>
{
    IAudioManager audioManager;
    List<string> Sounds;

    public OnActionMultipleSfxCreator(IAudioManager audioManager, List<string> sounds)
    {
        this.audioManager = audioManager;
        this.Sounds = sounds;
    }

    public System.IDisposable SetActivationStream(IObservable<Unit> activationStream)
    {
        return activationStream.Subscribe((_) =>
        {
            this.PlayAllSounds();
        });
    }

    public void CreateSoundWithoutStream(Unit emitedValueSusbstitute)
    {
        this.PlayAllSounds();
    }

    void PlayAllSounds()
    {
        // Sends one Sound per path in list order, and an empty list sends nothing. The list is the
        // caller's own instance, not a copy.
        for (int i = 0; i < this.Sounds.Count; i++)
        {
            audioManager.SfxPlayingObserver.OnNext(new Sound(this.Sounds[i]));
        }
    }
}
