/*
 * Non-generic, serializable closing of CountryBasedAsset over GameObject prefabs.
 */
using UnityEngine;

[System.Serializable]
public class CountryBasedPrefab : CountryBasedAsset<GameObject> { }
