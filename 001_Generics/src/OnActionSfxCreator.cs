/*
 * Plays one fixed sound effect on each emission of a Unit stream or on each direct call, sending a
 * new Sound for soundPath to the sfx stream.
 */
using System;
using UniRx;

public class OnActionSfxCreator : IOnActionSFXCreator<Unit>
{
    protected IAudioManager audioManager;
    protected string soundPath;

    public OnActionSfxCreator(IAudioManager audioManager, string soundPath)
    {
        this.audioManager = audioManager;
        this.soundPath = soundPath;
    }

    public IDisposable SetActivationStream(IObservable<Unit> activationStream)
    {
        return activationStream.Subscribe((_) =>
        {
            this.PlaySound();
        });
    }

    /// <summary>
    /// The Unit argument is ignored; it is there only to match the interface signature.
    /// </summary>
    public void CreateSoundWithoutStream(Unit emitedValueSusbstitute)
    {
        this.PlaySound();
    }

    void PlaySound()
    {
        audioManager.SfxPlayingObserver.OnNext(new Sound(soundPath));
    }
}
