/// <summary>
/// Restores products by id, saves and loads its state through
/// IInAppPurchaserRestorerSaveLoadDataV1, and has an Initialize step.
/// </summary>
public interface IInAppProductRestorer
{
    void RestoreProduct(string productId);

    IInAppPurchaserRestorerSaveLoadDataV1 SaveInAppPurchaseRestorerData();

    void LoadInAppPurchaserRestorerData(IInAppPurchaserRestorerSaveLoadDataV1 data);

    void Initialize();
}
