/*
 * Extends modifier save data with the total duration, the time left and the multiplication source
 * of a timed modifier. The factory passes these to the CutValue and InvestmentsIncome
 * constructors, so they continue from where they were saved.
 */
using System;
using UnityEngine;

[Serializable]
public class PeriodicalModifierSaveLoadData : ModifierSaveLoadData
{
    /// <summary>
    /// SerializeField lets Unity's serializer store these private fields.
    /// </summary>
    [SerializeField] private float duration;
    /// <summary>
    /// Restoring time left instead of duration resumes the countdown rather than restarting it.
    /// </summary>
    [SerializeField] private float timeLeft;
    [SerializeField] private MultiplicationSource multiplicationSource;

    public PeriodicalModifierSaveLoadData(string name, string nameWithValues, string description, string iconPath, double value, double bonusMultiplier,
        ModifierType modifierType, bool isNegative, float duration, float timeLeft, MultiplicationSource multiplicationSource) : base(name, nameWithValues, description, iconPath, value, bonusMultiplier, modifierType, isNegative)
    {
        this.duration = duration;
        this.timeLeft = timeLeft;
        this.multiplicationSource = multiplicationSource;
    }

    public float Duration => duration;
    public float TimeLeft => timeLeft;
    public MultiplicationSource MultiplicationSource => multiplicationSource;
}
