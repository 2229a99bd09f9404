/*
 * Turns each tap into a Unit item on TapStream, which the collect view model subscribes to.
 */
using UniRx;
using System;

public class OfflineInvestmentSackViewModel
{
    private readonly Subject<Unit> tapSubject = new Subject<Unit>();

    public IObservable<Unit> TapStream => tapSubject.AsObservable();

    public void HandleTap()
    {
        tapSubject.OnNext(Unit.Default);
    }
}
