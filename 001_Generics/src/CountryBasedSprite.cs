/*
 * Non-generic, serializable closing of CountryBasedAsset over Sprite values.
 */
using UnityEngine;

[System.Serializable]
public class CountryBasedSprite : CountryBasedAsset<Sprite> { }
