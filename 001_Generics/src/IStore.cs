using System;
using System.Collections.Generic;

public interface IStore
{
    List<StoreProductModel> StoreProductsModels { get; }

    Deal Deal { get; }

    IObservable<bool> BonusObtainedStream { get; }
}
