using UnityEngine.Purchasing;

/// <summary>
/// Wraps the initialized store controller.
/// </summary>
public interface IStoreControllerAdapter
{
    /// <summary>
    /// Null when the store has no product of that id.
    /// </summary>
    Product GetProduct(string productId);

    void InitiatePurchase(Product product);
}
