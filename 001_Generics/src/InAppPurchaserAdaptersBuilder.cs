using UnityEngine.Purchasing;

/// <summary>
/// Each call wraps the given controller in a new adapter; nothing is cached.
/// </summary>
public class InAppPurchaserAdaptersBuilder : IInAppPurchaserAdaptersBuilder
{
    public IStoreControllerAdapter CreateStoreControllerAdapter(IStoreController storeController)
    {
        return new StoreControllerAdapter(storeController);
    }
}
