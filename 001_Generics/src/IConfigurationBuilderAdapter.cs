using UnityEngine.Purchasing;

/// <summary>
/// Collects the store products to initialize the store with.
/// </summary>
public interface IConfigurationBuilderAdapter
{
    ConfigurationBuilder ConfigurationBuilder { get; }

    void AddProduct(string productId, ProductType productType);
}
