using System;
using UniRx;

namespace Generics.Advertisements {

    /// <summary>
    /// Rewarded ads: initialization, readiness of a placement and watching it.
    /// </summary>
    interface IAdsManager {

        IObservable<Unit> Initialize();

        IObservable<bool> Ready(Placements.IPlacement placement);

        IObservable<Rewards.IReward> Watch(Placements.IPlacement placement);
    }
}
