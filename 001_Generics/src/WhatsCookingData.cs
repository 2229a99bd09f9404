/*
 * Server-supplied WhatsCooking settings as nested serializable classes. They hold top-level
 * numbers and star costs, a WhatsCookingModifiersData with one settings block per modifier kind,
 * and a list of timer entries. Each timer entry is keyed by a ModifierType and holds chance, min
 * and max ranges. Every value sits in a private [SerializeField] field, filled by name when the
 * data is deserialized, and is exposed through a getter-only property. Apart from parsing the
 * timer's modifier type, nothing here computes or validates values.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Top-level settings. The constructor lets code build an instance directly from the same nine
/// values the deserializer would fill.
/// </summary>
[Serializable]
public class WhatsCookingData
{
    #region Inspector fields

    /// <summary>
    /// This chance is a float, while the modifier blocks store their chances as double.
    /// </summary>
    [SerializeField]
    private float chanceForReward;

    [SerializeField]
    private int numberOfModifiersToGenerate;

    /// <summary>
    /// Both in-a-row limits are ints exposed unchanged, and no check here ties them to
    /// numberOfModifiersToGenerate.
    /// </summary>
    [SerializeField]
    private int maxNegativeModifiersInARow;

    [SerializeField]
    private int maxPositiveModifiersInARow;

    [SerializeField]
    private int doubleSkipCostInStars;

    [SerializeField]
    private int revealCostInStars;

    /// <summary>
    /// The only double among the top-level numbers; the counts and star costs are int.
    /// </summary>
    [SerializeField]
    private double bonusMultiplier;

    /// <summary>
    /// A single nested object holding one settings block per modifier kind.
    /// </summary>
    [SerializeField]
    private WhatsCookingModifiersData modifiersData;

    /// <summary>
    /// A List rather than an array. The TimerData property hands out this same list, so changes
    /// made through it alter this object.
    /// </summary>
    [SerializeField]
    private List<WhatsCookingTimerData> timerData;

    #endregion

    /// <summary>
    /// Arguments are stored as given, including the list reference and any null objects.
    /// </summary>
    public WhatsCookingData(float chanceForReward, int numberOfModifiersToGenerate, int maxNegativeModifiersInARow, int maxPositiveModifiersInARow, int doubleSkipCostInStars, int revealCostInStars, double bonusMultiplier, WhatsCookingModifiersData modifiersData, List<WhatsCookingTimerData> timerData) {
        this.chanceForReward = chanceForReward;
        this.numberOfModifiersToGenerate = numberOfModifiersToGenerate;
        this.maxNegativeModifiersInARow = maxNegativeModifiersInARow;
        this.maxPositiveModifiersInARow = maxPositiveModifiersInARow;
        this.doubleSkipCostInStars = doubleSkipCostInStars;
        this.revealCostInStars = revealCostInStars;
        this.bonusMultiplier = bonusMultiplier;
        this.modifiersData = modifiersData;
        this.timerData = timerData;
    }

    #region Properties

		/// <summary>
		/// The properties are getters only, so the values cannot be changed through this type after
		/// construction or deserialization.
		/// </summary>
		public float ChanceForReward
		{
			get
			{
				return this.chanceForReward;
			}
		}

		public int NumberOfModifiersToGenerate
		{
			get
			{
				return this.numberOfModifiersToGenerate;
			}
		}

		public int MaxNegativeModifiersInARow
		{
			get
			{
				return this.maxNegativeModifiersInARow;
			}
		}

		public int MaxPositiveModifiersInARow
		{
			get
			{
				return this.maxPositiveModifiersInARow;
			}
		}
		public int DoubleSkipCostInStars
		{
			get
			{
				return this.doubleSkipCostInStars;
			}
		}
		public int RevealCostInStars
		{
			get
			{
				return this.revealCostInStars;
			}
		}
		public double BonusMultiplier
		{
			get
			{
				return this.bonusMultiplier;
			}
		}
		public WhatsCookingModifiersData ModifiersData
		{
			get
			{
				return this.modifiersData;
			}
		}
		public List<WhatsCookingTimerData> TimerData
		{
			get
			{
				return this.timerData;
			}
		}

    #endregion
}

/// <summary>
/// Settings block with a chance and a min, max and step multiplier, all double. Its parameterless
/// constructor does nothing beyond the base call.
/// </summary>
[Serializable]
public class WhatsCookingModifierBoilingCoinsData
{
    #region Inspector fields

    [SerializeField]
    private double chance;

    [SerializeField]
    private double minMultiplier;

    [SerializeField]
    private double maxMultiplier;

    [SerializeField]
    private double multiplierStep;

    #endregion

    public WhatsCookingModifierBoilingCoinsData() : base() {
    }

    #region Properties

		public double Chance
		{
			get
			{
				return this.chance;
			}
		}

		public double MinMultiplier
		{
			get
			{
				return this.minMultiplier;
			}
		}

		public double MaxMultiplier
		{
			get
			{
				return this.maxMultiplier;
			}
		}

		public double MultiplierStep
		{
			get
			{
				return this.multiplierStep;
			}
		}

    #endregion
}

/// <summary>
/// Settings block with a chance, a single multiplier and a duration, all double, with no min/max
/// pair.
/// </summary>
[Serializable]
public class WhatsCookingModifierCutValueData
{
    #region Inspector fields

    [SerializeField]
    private double chance;

    [SerializeField]
    private double multiplier;

    [SerializeField]
    private double duration;

    #endregion

    public WhatsCookingModifierCutValueData() : base() {
    }

    #region Properties

		public double Chance
		{
			get
			{
				return this.chance;
			}
		}

		public double Multiplier
		{
			get
			{
				return this.multiplier;
			}
		}

		public double Duration
		{
			get
			{
				return this.duration;
			}
		}

    #endregion
}

/// <summary>
/// Settings block reached through InvestmentIncomeData on WhatsCookingModifiersData: a chance and a
/// multiplier, plus a min, max and step duration.
/// </summary>
[Serializable]
public class WhatsCookingModifierInvestmentData
{
    #region Inspector fields

    [SerializeField]
    private double chance;

    [SerializeField]
    private double multiplier;

    [SerializeField]
    private double minDuration;

    [SerializeField]
    private double maxDuration;

    [SerializeField]
    private double durationStep;

    #endregion

    public WhatsCookingModifierInvestmentData() : base() {
    }

    #region Properties

		public double Chance
		{
			get
			{
				return this.chance;
			}
		}

		public double Multiplier
		{
			get
			{
				return this.multiplier;
			}
		}

		public double MinDuration
		{
			get
			{
				return this.minDuration;
			}
		}

		public double MaxDuration
		{
			get
			{
				return this.maxDuration;
			}
		}
		public double DurationStep
		{
			get
			{
				return this.durationStep;
			}
		}

    #endregion
}

/// <summary>
/// Settings block holding only a chance.
/// </summary>
[Serializable]
public class WhatsCookingModifierLoseBestInvestmentData
{
    #region Inspector fields

    [SerializeField]
    private double chance;

    #endregion

    public WhatsCookingModifierLoseBestInvestmentData() : base() {
    }

    #region Properties

		public double Chance
		{
			get
			{
				return this.chance;
			}
		}

    #endregion
}

/// <summary>
/// Same shape as the boiling coins block: a chance and a min, max and step multiplier.
/// </summary>
[Serializable]
public class WhatsCookingModifierLoseCoinsData
{
    #region Inspector fields

    [SerializeField]
    private double chance;

    [SerializeField]
    private double minMultiplier;

    [SerializeField]
    private double maxMultiplier;

    [SerializeField]
    private double multiplierStep;

    #endregion

    public WhatsCookingModifierLoseCoinsData() : base() {
    }

    #region Properties

		public double Chance
		{
			get
			{
				return this.chance;
			}
		}

		public double MinMultiplier
		{
			get
			{
				return this.minMultiplier;
			}
		}

		public double MaxMultiplier
		{
			get
			{
				return this.maxMultiplier;
			}
		}

		public double MultiplierStep
		{
			get
			{
				return this.multiplierStep;
			}
		}

    #endregion
}

/// <summary>
/// Same duration fields as the investment block, but without a multiplier.
/// </summary>
[Serializable]
public class WhatsCookingModifierLoseInvestmentIncomeData
{
    #region Inspector fields

    [SerializeField]
    private double chance;

    [SerializeField]
    private double minDuration;

    [SerializeField]
    private double maxDuration;

    [SerializeField]
    private double durationStep;

    #endregion

    public WhatsCookingModifierLoseInvestmentIncomeData() : base() {
    }

    #region Properties

		public double Chance
		{
			get
			{
				return this.chance;
			}
		}

		public double MinDuration
		{
			get
			{
				return this.minDuration;
			}
		}

		public double MaxDuration
		{
			get
			{
				return this.maxDuration;
			}
		}

		public double DurationStep
		{
			get
			{
				return this.durationStep;
			}
		}
    #endregion
}

/// <summary>
/// Groups the seven modifier settings blocks, one field each, and returns the stored objects
/// themselves.
/// </summary>
[Serializable]
public class WhatsCookingModifiersData
{
    #region Inspector fields

    /// <summary>
    /// The field is named investmentIncomeData but typed WhatsCookingModifierInvestmentData; the
    /// data key must match the field name.
    /// </summary>
    [SerializeField]
    private WhatsCookingModifierInvestmentData investmentIncomeData;

    [SerializeField]
    private WhatsCookingModifierBoilingCoinsData boilingCoinsData;

    [SerializeField]
    private WhatsCookingModifierStarsData starsData;

    [SerializeField]
    private WhatsCookingModifierCutValueData cutValueData;

    [SerializeField]
    private WhatsCookingModifierLoseCoinsData loseCoinsData;

    [SerializeField]
    private WhatsCookingModifierLoseInvestmentIncomeData loseInvestmentIncomeData;

    [SerializeField]
    private WhatsCookingModifierLoseBestInvestmentData loseBestInvestmentData;

    #endregion

    /// <summary>
    /// Parameterless constructor doing nothing beyond the base call. The nested blocks come only
    /// from deserialization, as no other constructor exists.
    /// </summary>
    public WhatsCookingModifiersData() : base() {
    }

    #region Properties

		public WhatsCookingModifierInvestmentData InvestmentIncomeData
		{
			get
			{
				return this.investmentIncomeData;
			}
		}

		public WhatsCookingModifierBoilingCoinsData BoilingCoinsData
		{
			get
			{
				return this.boilingCoinsData;
			}
		}

		public WhatsCookingModifierStarsData StarsData
		{
			get
			{
				return this.starsData;
			}
		}

		public WhatsCookingModifierCutValueData CutValueData
		{
			get
			{
				return this.cutValueData;
			}
		}

		public WhatsCookingModifierLoseCoinsData LoseCoinsData
		{
			get
			{
				return this.loseCoinsData;
			}
		}

		public WhatsCookingModifierLoseInvestmentIncomeData LoseInvestmentIncomeData
		{
			get
			{
				return this.loseInvestmentIncomeData;
			}
		}

		public WhatsCookingModifierLoseBestInvestmentData LoseBestInvestmentData
		{
			get
			{
				return this.loseBestInvestmentData;
			}
		}

    #endregion
}

/// <summary>
/// Settings block whose min, max and step values are int, while its chance stays double.
/// </summary>
[Serializable]
public class WhatsCookingModifierStarsData
{
    #region Inspector fields

    [SerializeField]
    private double chance;

    [SerializeField]
    private int minValue;

    [SerializeField]
    private int maxValue;

    [SerializeField]
    private int valueStep;

    #endregion

    public WhatsCookingModifierStarsData() : base() {
    }

    #region Properties

		public double Chance
		{
			get
			{
				return this.chance;
			}
		}

		public int MinValue
		{
			get
			{
				return this.minValue;
			}
		}

		public int MaxValue
		{
			get
			{
				return this.maxValue;
			}
		}

		public int ValueStep
		{
			get
			{
				return this.valueStep;
			}
		}

    #endregion
}

/// <summary>
/// One timer entry: a modifier type kept as text and its list of ranges.
/// </summary>
[Serializable]
public class WhatsCookingTimerData
{
    #region Inspector fields

    /// <summary>
    /// Stored as the raw text from the data; the ModifierType property converts it on each read.
    /// </summary>
    [SerializeField]
    private string modifierType;

    [SerializeField]
    private List<WhatsCookingTimerRangeData> ranges;

    #endregion

    public WhatsCookingTimerData() : base() {
    }

    #region Properties

		/// <summary>
		/// Enum.Parse runs on every read, is case-sensitive, and throws ArgumentException for text
		/// that names no ModifierType member.
		/// </summary>
		public ModifierType ModifierType
		{
			get
			{
				return (ModifierType)Enum.Parse(typeof(ModifierType), this.modifierType);
			}
		}

		/// <summary>
		/// Returns the stored list itself, not a copy.
		/// </summary>
		public List<WhatsCookingTimerRangeData> Ranges
		{
			get
			{
				return this.ranges;
			}
		}
    #endregion
}

/// <summary>
/// One timer range: a chance with min and max values, all float, unlike the double fields of the
/// modifier blocks.
/// </summary>
[Serializable]
public class WhatsCookingTimerRangeData
{
    #region Inspector fields

    [SerializeField]
    private float chance;

    /// <summary>
    /// No check here keeps minValue at or below maxValue; the values reach callers as read.
    /// </summary>
    [SerializeField]
    private float minValue;

    [SerializeField]
    private float maxValue;

    #endregion

    /// <summary>
    /// Empty constructor; the fields are left for the deserializer to fill.
    /// </summary>
    public WhatsCookingTimerRangeData() {
    }

    #region Properties

		public float Chance
		{
			get
			{
				return this.chance;
			}
		}

		public float MinValue
		{
			get
			{
				return this.minValue;
			}
		}

		public float MaxValue
		{
			get
			{
				return this.maxValue;
			}
		}

    #endregion
}
