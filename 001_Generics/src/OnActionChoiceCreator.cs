/*
 * Plays the sound effect that a caller-supplied dictionary maps to each emitted or passed value.
 */
using System;
using System.Collections.Generic;
using UniRx;

public class OnActionChoiceCreator<T> : IOnActionSFXCreator<T>
{
    Dictionary<T, string> choiceDictionary;
    IAudioManager audioManager;

    public OnActionChoiceCreator(Dictionary<T, string> choiceDictionary, IAudioManager audioManager)
    {
        this.choiceDictionary = choiceDictionary;
        this.audioManager = audioManager;
    }

    public IDisposable SetActivationStream(IObservable<T> activationStream)
    {
        return activationStream.Subscribe(PlayChoosenSound);
    }

    public void CreateSoundWithoutStream(T emitedValueSusbstitute)
    {
        this.PlayChoosenSound(emitedValueSusbstitute);
    }

    void PlayChoosenSound(T choice)
    {
        // Values with no entry are skipped silently, while a null key makes ContainsKey throw. The
        // dictionary is held by reference, so later edits by the caller take effect.
        if(choiceDictionary.ContainsKey(choice))
        {
            audioManager.SfxPlayingObserver.OnNext(new Sound(choiceDictionary[choice]));
        }
    }
}
