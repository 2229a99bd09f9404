using UnityEngine.Purchasing;

/// <summary>
/// Wraps Unity IAP's ConfigurationBuilder, made with the standard purchasing module.
/// </summary>
public class ConfigurationBuilderAdapter : IConfigurationBuilderAdapter
{
    public ConfigurationBuilderAdapter()
    {
        ConfigurationBuilder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());
    }

    public ConfigurationBuilder ConfigurationBuilder { get; private set; }

    public void AddProduct(string productId, ProductType productType)
    {
        ConfigurationBuilder.AddProduct(productId, productType);
    }
}
