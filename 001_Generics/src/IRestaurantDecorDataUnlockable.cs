using System;

public interface IRestaurantDecorDataUnlockable
{
    IObservable<RestaurantDecorData> DecorationUnlockedStream { get; }
}
