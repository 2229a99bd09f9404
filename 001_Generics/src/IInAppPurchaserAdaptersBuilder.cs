/*
 * Turns a Unity Purchasing IStoreController into an IStoreControllerAdapter.
 */
using UnityEngine.Purchasing;

public interface IInAppPurchaserAdaptersBuilder
{
    IStoreControllerAdapter CreateStoreControllerAdapter(IStoreController storeController);
}
