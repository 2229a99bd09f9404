/*
 * Pairs one serialized asset with the Currency it applies to; both are read-only through the
 * properties.
 */
using UnityEngine;

[System.Serializable]
public abstract class CurrencyBasedAsset<T> : ICurrencyBasedAsset<T>
{
    [SerializeField]
    private T asset;

    [SerializeField]
    private Currency currency;

    public T Assets { get { return asset; } }

    public Currency Currency { get { return currency; } }
}
