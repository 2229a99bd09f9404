using UnityEngine.Purchasing;

public class StoreControllerAdapter : IStoreControllerAdapter
{
    private readonly IStoreController storeController;

    public StoreControllerAdapter(IStoreController storeController)
    {
        this.storeController = storeController;
    }

    public Product GetProduct(string productId)
    {
        // WithID gives null for an unknown id, which callers must handle.
        return storeController.products.WithID(productId);
    }

    public void InitiatePurchase(Product product)
    {
        storeController.InitiatePurchase(product);
    }
}
