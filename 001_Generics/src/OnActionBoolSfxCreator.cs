/*
 * Plays one of two sound effects chosen by a bool, either for each value an observable emits or
 * through a direct call.
 */
using System;
using UniRx;

public class OnActionBoolSfxCreator : IOnActionSFXCreator<bool>
{
    IAudioManager audioManager;
    string activationSound;
    string desactivationSound;

    public OnActionBoolSfxCreator(IAudioManager audioManager, string activationSound, string desactivationSound)
    {
        this.audioManager = audioManager;
        this.activationSound = activationSound;
        this.desactivationSound = desactivationSound;
    }

    public IDisposable SetActivationStream(IObservable<bool> activationStream)
    {
        return activationStream.Subscribe(PlaySound);
    }

    public void CreateSoundWithoutStream(bool emitedValueSusbstitute)
    {
        this.PlaySound(emitedValueSusbstitute);
    }

    void PlaySound(bool isActivating)
    {
        // true picks activationSound and false picks desactivationSound; each call queues a new
        // Sound on the sfx stream.
        audioManager.SfxPlayingObserver.OnNext(new Sound(isActivating ? activationSound : desactivationSound));
    }
}
