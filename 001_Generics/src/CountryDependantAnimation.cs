/*
 * Editor-creatable asset that maps countries to strings.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "Animation", menuName = "Enum Based Assets/Country/Animation", order = 3)]
public class CountryDependantAnimation : CountryDependantAsset<CountryDependantString, string> { }
