using System;
using UniRx;

public interface IChef
{
    IObservable<Unit> ChopStream { get; }
    IObservable<double> MoneyFromTapAddedStream { get; }
    IObservable<int> TapOnChefStream { get; }
}
