/*
 * Serializable store configuration: the product list plus one Deal that pairs two product ids.
 */
using System;
using UnityEngine;

[Serializable]
public class Deal
{
    /// <summary>
    /// The serialized names differ from the property names: dealProductId is exposed as BestDealId
    /// and baseProductId as WorseDealId. Data keys must therefore use the field names.
    /// </summary>
    [SerializeField]
    private int dealProductId;

    [SerializeField]
    private int baseProductId;

    public int BestDealId
    {
        get
        {
            return this.dealProductId;
        }
    }

    public int WorseDealId
    {
        get
        {
            return this.baseProductId;
        }
    }
}

[Serializable]
public class StoreData
{
    [SerializeField]
    private StoreProductModelData[] products;

    [SerializeField]
    private Deal deal;

    public StoreProductModelData[] Products
    {
        get
        {
            return this.products;
        }
    }

    public Deal Deal
    {
        get
        {
            return this.deal;
        }
    }
}
