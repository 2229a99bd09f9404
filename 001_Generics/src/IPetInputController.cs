using System;

public interface IPetInputController
{
    IObservable<int> TapsCountStream { get; }
}
