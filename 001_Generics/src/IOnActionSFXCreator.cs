using System;

public interface IOnActionSFXCreator<T>
{
    IDisposable SetActivationStream(IObservable<T> activationStream);
    void CreateSoundWithoutStream(T emitedValueSusbstitute);
}
