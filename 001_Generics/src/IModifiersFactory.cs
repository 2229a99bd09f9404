public interface IModifiersFactory
{
    Modifier CreateModifier(ModifierSaveLoadData modifierData);
    BoilingCoinsModifier CreateBoilingCoinsModifier(ModifierSaveLoadData modifierData);
    StarsModifier CreateStarsModifier(ModifierSaveLoadData modifierData);
    InvestmentsIncomeModifier CreateInvestmentsIncomeModifier(PeriodicalModifierSaveLoadData modifierData);
    InvestmentCountModifier CreateInvestmentCountModifier(InvestmentsCountModifierSaveLoadData modifierData);
    PuzzleModifier CreatePuzzleModifier(PuzzleCountModifierSaveLoadData modifierData);
}
