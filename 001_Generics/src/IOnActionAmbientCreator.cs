using System;

public interface IOnActionAmbientCreator<T>
{
    IDisposable SetActivationStream(IObservable<T> activationStream);
    IDisposable SetDesactivationStream(IObservable<T> desactivationStream);
}
