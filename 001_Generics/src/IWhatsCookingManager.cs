using System;
using UniRx;

public interface IWhatsCookingManager
{
    bool IsActive { get; }
    bool KitchenUpNinjaPurchased { get; }
    WhatsCookingData WhatsCookingData { get; }
    IObservable<bool> WhatsCookingActiveStream { get; }
    IObservable<Unit> WhatCookingFinishStream { get; }
    IObservable<int> PotSelectedStream { get; }
    IObservable<Unit> AnimationFinishStream { get; }
}
