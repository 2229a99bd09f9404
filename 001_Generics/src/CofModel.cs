/*
 * Request payload types that JsonUtility turns into JSON for game initialization. Each one keeps
 * its data in private [SerializeField] fields with read-only properties. JsonUtility uses the
 * field names, such as theme_id and pet_id, as the JSON keys.
 */
using System;
using UnityEngine;

[Serializable]
public class CofCityPuzzleInfo
{
    /// <summary>
    /// Renaming these snake_case fields changes the JSON keys sent to the server; the Id property
    /// only renames them on the C# side.
    /// </summary>
    [SerializeField]
    private int theme_id;
    [SerializeField]
    private int amount;

    public CofCityPuzzleInfo(int id, int amount)
    {
        theme_id = id;
        this.amount = amount;
    }

    public int Id { get { return theme_id; } }

    public int Amount { get { return amount; } }
}


[Serializable]
public class CofGameInitialValues
{
    /// <summary>
    /// Arrays of [Serializable] classes are written as JSON arrays of objects.
    /// </summary>
    [SerializeField]
    private CofCityPuzzleInfo[] themes; 
    [SerializeField]
    private CofPetPuzzleInfo[] pets;
    [SerializeField]
    private CofInvestmentInfo[] investments;

    public CofGameInitialValues(CofCityPuzzleInfo[] themes, CofPetPuzzleInfo[] pets, CofInvestmentInfo[] investments)
    {
        this.themes = themes;
        this.pets = pets;
        this.investments = investments;
    }

    public CofCityPuzzleInfo[] CityPuzzleInfo { get { return themes; } }

    public CofPetPuzzleInfo[] PetPuzzleInfo { get { return pets; } }

    public CofInvestmentInfo[] PossessedInvestmentsInfo { get { return investments; } }
}

[Serializable]
public class CofInvestmentInfo
{
    [SerializeField]
    private int investment_id;

    public CofInvestmentInfo(int investmentId)
    {
        investment_id = investmentId;
    }

    public int InvestmentId { get { return investment_id; } }
}

[Serializable]
public class CofPetPuzzleInfo
{
    [SerializeField]
    private int pet_id;

    [SerializeField]
    private int amount;

    public CofPetPuzzleInfo(int id, int amount)
    {
        pet_id = id;
        this.amount = amount;
    }

    public int Id { get { return pet_id; } }

    public int Amount { get { return amount; } }
}
