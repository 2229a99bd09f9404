/*
 * Asset that returns a Sprite by Currency through CurrencyDependantAsset, with a creation menu
 * entry.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "Sprite", menuName = "Enum Based Assets/Currency/Sprite", order = 1)]
public class CurrencyDependantSprite : CurrencyDependantAsset<CurrencyBasedSprite, Sprite> { }
