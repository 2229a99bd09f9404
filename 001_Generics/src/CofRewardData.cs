/*
 * One reward entry as it arrives in the server's JSON, read through JsonUtility. The raw fields
 * keep the server's key names. The properties turn the type string and the alive flag into enums
 * and answer the puzzle and cockroach checks.
 */
using System;
using UnityEngine;

[Serializable]
public class CofRewardData
{
    [SerializeField]
    private string type;
    [SerializeField]
    private int count;
    [SerializeField]
    private int multiplier;
    [SerializeField]
    private float duration;
    [SerializeField]
    private int investment_id;
    [SerializeField]
    private int pet_id;
    [SerializeField]
    private int city_id;
    /// <summary>
    /// An integer flag that is cast to RoachState; the cockroach checks below compare it with
    /// RoachState.Alive and RoachState.Dead.
    /// </summary>
    [SerializeField]
    private int alive;
    /// <summary>
    /// The constructor does not set this field; only deserialization from a "priceData" key fills
    /// it.
    /// </summary>
    [SerializeField]
    private PriceData priceData;

    public CofRewardData(string type, int count, int multiplier, float duration, int investment_id, int pet_id, int city_id, int alive)
    {
        this.type = type;
        this.count = count;
        this.multiplier = multiplier;
        this.duration = duration;
        this.investment_id = investment_id;
        this.pet_id = pet_id;
        this.city_id = city_id;
        this.alive = alive;
    }

    /// <summary>
    /// Enum.Parse runs on every read. It is case-sensitive and throws ArgumentException when the
    /// string matches no CofRewardType name.
    /// </summary>
    public CofRewardType Type { get { return (CofRewardType)Enum.Parse(typeof(CofRewardType), type); } }

    public int Count { get { return count; } }

    public int Multiplier { get { return multiplier; } }

    public float Duration { get { return duration; } }

    public int InvestmentId { get { return investment_id; } }

    public int PetId { get { return pet_id; } }

    public int CityId { get { return city_id; } }

    public int Alive { get { return alive; } }

    public PriceData PriceData { get { return priceData; } }

    /// <summary>
    /// True only for city_puzzle and pet_puzzle; every access parses the type string again.
    /// </summary>
    public bool IsPuzzle { get { return Type.Equals(CofRewardType.city_puzzle) || Type.Equals(CofRewardType.pet_puzzle); } }

    /// <summary>
    /// Both cockroach checks are false for any non-cockroach reward, whatever Alive holds.
    /// </summary>
    public bool IsRoachAndAlive { get { return Type.Equals(CofRewardType.cockroach) && ((RoachState)Alive).Equals(RoachState.Alive); } }

    public bool IsRoachAndDead { get { return Type.Equals(CofRewardType.cockroach) && ((RoachState)Alive).Equals(RoachState.Dead); } }
}
