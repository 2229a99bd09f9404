/*
 * Serializable record of one modifier's display texts, icon path, amount, bonus multiplier, type
 * and sign, filled once by the constructor and exposed only through read-only properties. The
 * fields are protected and marked SerializeField so Unity's serializer can store them, while
 * subclasses such as the investments count data add their own serialized fields beside them.
 */
using UnityEngine;

[System.Serializable]
public class ModifierSaveLoadData
{
    [SerializeField] protected string name;
    [SerializeField] protected string nameWithValues;
    [SerializeField] protected string description;
    [SerializeField] protected string iconPath;
    /// <summary>
    /// The modifier's amount. The shown strategies put star counts, coin multipliers, or 0 for an
    /// income stop here, and some pass int or float values that widen to double.
    /// </summary>
    [SerializeField] protected double value;
    [SerializeField] protected double bonusMultiplier;
    [SerializeField] protected ModifierType modifierType;
    [SerializeField] protected bool isNegative;

    public ModifierSaveLoadData (
        string name,
        string nameWithValues,
        string description,
        string iconPath,
        double value,
        double bonusMultiplier, 
        ModifierType modifierType,
        bool isNegative )
    {
        this.name = name;
        this.nameWithValues = nameWithValues;
        this.description = description;
        this.iconPath = iconPath;
        this.value = value;
        this.bonusMultiplier = bonusMultiplier;
        this.modifierType = modifierType;
        this.isNegative = isNegative;
    }
    public string Name
    {
        get {
            return name;
        }
    }
    public string NameWithValues
    {
        get {
            return nameWithValues;
        }
    }
    public string Description 
    {
        get {
            return description;
        }
    }
    public string IconPath
    {
        get {
            return iconPath;
        }
    }
    public double Value 
    {
        get {
            return value;
        }
    }
    public double BonusMultiplier 
    {
        get {
            return bonusMultiplier;
        }
    }
    public ModifierType ModifierType 
    {
        get {
            return modifierType;
        }
    }
    public bool IsNegative
    {
        get {
            return isNegative;
        }
    }
}
