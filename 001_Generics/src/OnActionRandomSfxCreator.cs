/*
 * Plays one sound effect picked by RandomElement from a list of paths each time a Unit stream
 * emits or the direct method is called.
 */
using System.Collections.Generic;
using UniRx;
using System;

public class OnActionRandomSfxCreator : IOnActionSFXCreator<Unit>
{
    IAudioManager audioManager;
    List<string> randomSounds;

    public OnActionRandomSfxCreator(IAudioManager audioManager, List<string> randomSounds)
    {
        this.audioManager = audioManager;
        this.randomSounds = randomSounds;
    }

    /// <summary>
    /// Returns the subscription, and disposing it stops further plays.
    /// </summary>
    public System.IDisposable SetActivationStream(IObservable<Unit> activationStream)
    {
        return activationStream.Subscribe((_) =>
        {
            this.PlayRanomdSound();
        });
    }

    public void CreateSoundWithoutStream(Unit emitedValueSusbstitute)
    {
        this.PlayRanomdSound();
    }

    void PlayRanomdSound()
    {
        audioManager.SfxPlayingObserver.OnNext(new Sound(randomSounds.RandomElement()));
    }
}
