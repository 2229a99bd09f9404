/*
 * Describes a store product by id string, Unity Purchasing ProductType and Platform.
 */
using UnityEngine.Purchasing;

public interface IInAppProduct
{
    string Id { get; }

    ProductType ProductType { get; }

    Platform Platform { get; }
}
