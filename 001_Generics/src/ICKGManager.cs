using System;
using System.Collections.Generic;
using UniRx;

/// <summary>
/// Hats, Knives and Gloves are lists of lists, while Recipes is a single flat list.
/// </summary>
public interface ICKGManager
{
    List<List<CkgObject>> Hats { get; }
    List<List<CkgObject>> Knives { get; }
    List<List<CkgObject>> Gloves { get; }
    List<CkgObject> Recipes { get; }
    IObservable<bool> CkgModelUpdateStream { get; }
    IObservable<CustomizableCkgObject> CkgObjectActivationStream { get; }
    IObservable<CustomizableCkgObject> CkgObjectDeactivationStream { get; }
    IObservable<ICkgObject> CkgObjectClaimStream { get; }
    IObservable<CkgObjectUnlockable> UnlockedCkgFromAchievementStream { get; }
    IObservable<CkgObjectUnlockable> UnlockedCkgFromCheferyStream { get; }
    IObservable<CkgObjectUnlockable> UnlockedCkgFromBestDealStream { get; }
    CkgObject FindCkgById(int id);
}
