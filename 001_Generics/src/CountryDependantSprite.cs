/*
 * Closes CountryDependantAsset over CountryBasedSprite and Sprite, and adds an asset creation menu
 * entry.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "Sprite", menuName = "Enum Based Assets/Country/Sprite", order = 1)]
public class CountryDependantSprite : CountryDependantAsset<CountryBasedSprite, Sprite> { }
