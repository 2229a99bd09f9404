/*
 * Starts and stops one ambient sound file, either whenever the given observables emit or through a
 * direct call. Start requests go to the audio manager's ambient playing stream and stop requests
 * to its finish stream, each as a new Sound built from the same path.
 */
using UniRx;
using System;

public class OnActionAmbientCreator : IOnActionAmbientCreator<Unit>, IOnActionSFXCreator<Unit>
{
    IAudioManager audioManager;
    string filePath;

    public OnActionAmbientCreator(IAudioManager audioManager, string filePath)
    {
        this.audioManager = audioManager;
        this.filePath = filePath;
    }

    /// <summary>
    /// The returned subscription plays the sound on every emission until the caller disposes it;
    /// the emitted Unit carries no data.
    /// </summary>
    public System.IDisposable SetActivationStream(IObservable<Unit> activationStream)
    {
        return activationStream.Subscribe((_) =>
        {
            this.PlaySound();
        });
    }

    public void CreateSoundWithoutStream(Unit emitedValueSusbstitute)
    {
        this.PlaySound();
    }

    void PlaySound()
    {
        audioManager.AmbientPlayingObserver.OnNext(new Sound(filePath));
    }

    public System.IDisposable SetDesactivationStream(IObservable<Unit> desactivationStream)
    {
        return desactivationStream.Subscribe((_) =>
        {
            this.DesactivateSound();
        });
    }

    public void DesactivateSoundWithoutStream(Unit emitedValueSusbstitute)
    {
        this.DesactivateSound();
    }

    void DesactivateSound()
    {
        audioManager.AmbientFinishObsever.OnNext(new Sound(filePath));
    }
}
