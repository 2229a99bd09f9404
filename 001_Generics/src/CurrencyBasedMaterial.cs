/*
 * Serializable, non-generic closing of CurrencyBasedAsset over Material.
 */
using UnityEngine;

[System.Serializable]
public class CurrencyBasedMaterial : CurrencyBasedAsset<Material> { }
