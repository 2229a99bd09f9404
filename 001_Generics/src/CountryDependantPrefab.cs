/*
 * Closes CountryDependantAsset over CountryBasedPrefab and GameObject, and adds an asset creation
 * menu entry.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "Prefab", menuName = "Enum Based Assets/Country/Prefab", order = 0)]
public class CountryDependantPrefab : CountryDependantAsset<CountryBasedPrefab, GameObject> { }
