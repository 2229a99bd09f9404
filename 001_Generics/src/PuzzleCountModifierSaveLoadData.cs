/*
 * Adds a puzzle id to modifier save data; the puzzle count travels in the base value, and the
 * factory reads both back to build a PuzzleModifier.
 */
using System;
using UnityEngine;

[Serializable]
public class PuzzleCountModifierSaveLoadData : ModifierSaveLoadData
{
    /// <summary>
    /// Serialized by Unity despite being private.
    /// </summary>
    [SerializeField] private int puzzleId;

    public PuzzleCountModifierSaveLoadData(string name, string nameWithValues, string description, string iconPath, double value, double bonusMultiplier,
        ModifierType modifierType, bool isNegative, int puzzleId) : base(name, nameWithValues, description, iconPath, value, bonusMultiplier, modifierType, isNegative)
    {
        this.puzzleId = puzzleId;
    }

    public int PuzzleId => puzzleId;
}
