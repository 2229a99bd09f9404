/*
 * Stores the given investment multiplier as its Value and otherwise keeps every base behaviour,
 * never setting ModifierType.
 */
using System;
using UnityEngine;

[Serializable]
public class FastClochesModifier : Modifier
{
    public FastClochesModifier(string name, string nameWithValues, string description, string iconPath, double investmentMultiplier, IResourcesLoader resourcesLoader) : base(name, nameWithValues, description, investmentMultiplier, iconPath, resourcesLoader)
    {
    }
}
