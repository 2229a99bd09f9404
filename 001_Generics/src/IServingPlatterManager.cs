using System;
using UniRx;
using UnityEngine;

public interface IServingPlatterManager
{
    bool VipBreakfastInProgress { get; }
    Vector3 CurrentPlatterPosition { get; }
    IObservable<Unit> ClocheOpenedStream { get; }
    IObservable<bool> VipBreakfastActiveStream { get; }
    IObservable<double> StarsFromClocheStream { get; }
    void CommenceVipBreakfast(int numberOfCloches);
}
