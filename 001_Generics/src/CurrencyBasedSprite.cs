/*
 * Serializable, non-generic closing of CurrencyBasedAsset over Sprite.
 */
using UnityEngine;

[System.Serializable]
public class CurrencyBasedSprite : CurrencyBasedAsset<Sprite> { }
