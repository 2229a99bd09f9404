using System.Collections.Generic;
using UniRx;

/// <summary>
/// Records each product the store restores. The saved record is handed over before Initialize.
/// </summary>
public class InAppProductRestorer : IInAppProductRestorer
{
    private readonly IInAppPurchaser inAppPurchaser;
    /// <summary>
    /// Holds each product ID only once when filled through RestoreProduct.
    /// </summary>
    private readonly List<string> restoredProductIds = new List<string>();

    public InAppProductRestorer(IInAppPurchaser inAppPurchaser)
    {
        this.inAppPurchaser = inAppPurchaser;
    }

    public void Initialize()
    {
        inAppPurchaser.ProductRestoredStream.Subscribe(RestoreProduct);
    }

    public void RestoreProduct(string productId)
    {
        // A product restored again is not recorded a second time.
        if (!restoredProductIds.Contains(productId))
            restoredProductIds.Add(productId);
    }

    public IInAppPurchaserRestorerSaveLoadDataV1 SaveInAppPurchaseRestorerData()
    {
        // This is a copy, so products recorded after saving do not change the saved data.
        return new IInAppPurchaserRestorerSaveLoadDataV1(new List<string>(restoredProductIds));
    }

    public void LoadInAppPurchaserRestorerData(IInAppPurchaserRestorerSaveLoadDataV1 data)
    {
        // Loaded IDs are appended to what is already recorded. Null data or a null list leaves the
        // record as it is.
        if (data != null && data.RestoredProductIds != null)
            restoredProductIds.AddRange(data.RestoredProductIds);
    }
}
