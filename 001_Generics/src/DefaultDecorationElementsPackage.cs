/*
 * Asset that maps each of three countries to its default decoration prefab. It is created from the
 * editor menu entry that the attribute declares.
 */
using System;
using UnityEngine;

[CreateAssetMenu(fileName = "DefaultDecorationElementsPackage", menuName = "ChefRoyale/Decorations/DefaultDecorationsPackage")]
public class DefaultDecorationElementsPackage : ScriptableObject
{
  [SerializeField] private GameObject italyDefaultDecoration;
  [SerializeField] private GameObject usaDefaultDecoration;
  [SerializeField] private GameObject chinaDefaultDecoration;

  /// <summary>
  /// Any country other than italy, usa or china throws an ArgumentException instead of returning
  /// null.
  /// </summary>
  public GameObject GetDefaultDecoration(Country country)
  {
    switch (country)
    {
      case Country.italy:
        return italyDefaultDecoration;
      case Country.usa:
        return usaDefaultDecoration;
      case Country.china:
        return chinaDefaultDecoration;
      default:
        throw new ArgumentException("You have to specify country to get default decoration");
    }
  }
}
