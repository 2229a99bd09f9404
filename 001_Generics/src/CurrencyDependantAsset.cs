/*
 * Stores a serialized list of currency-tagged entries and returns the asset of the first entry
 * whose Currency equals the requested one. It throws ArgumentException when no entry matches. The
 * type parameter shadows the class name, so the constraint needs global::.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class CurrencyDependantAsset<CurrencyBasedAsset, AssetType> : ScriptableObject where CurrencyBasedAsset : global::CurrencyBasedAsset<AssetType>
{
    [SerializeField]
    private List<CurrencyBasedAsset> options = new List<CurrencyBasedAsset>();

    public AssetType GetOptionForCurrency(Currency currency)
    {
        var option = options.Find(x => x.Currency.Equals(currency));

        if (option == null)
            throw new System.ArgumentException(currency.ToString() + " is not supported.");

        return option.Assets;
    }
}
