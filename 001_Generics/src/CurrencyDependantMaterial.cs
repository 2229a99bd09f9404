/*
 * Asset that returns a Material by Currency through CurrencyDependantAsset, with a creation menu
 * entry.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "Material", menuName = "Enum Based Assets/Currency/Material", order = 1)]
public class CurrencyDependantMaterial : CurrencyDependantAsset<CurrencyBasedMaterial, Material> { }
