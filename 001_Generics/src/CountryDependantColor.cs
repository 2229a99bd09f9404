/*
 * Closes CountryDependantAsset over CountryBasedColor and Color, and adds an asset creation menu
 * entry.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "Color", menuName = "Enum Based Assets/Country/Color", order = 2)]
public class CountryDependantColor : CountryDependantAsset<CountryBasedColor, Color> { }
