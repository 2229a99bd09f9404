/*
 * Holds the saved data of active investment-income modifiers, which ModifiersManager writes on
 * save and reads back on load.
 */
using System;
using System.Collections.Generic;

[Serializable]
public class ModifiersManagerSaveLoadDataV1
{
    private readonly List<PeriodicalModifierSaveLoadData> activeInvestmentIncomeModifiersData;

    public ModifiersManagerSaveLoadDataV1(List<PeriodicalModifierSaveLoadData> activeInvestmentIncomeModifiers)
    {
        // Keeps the caller's list reference instead of copying it.
        activeInvestmentIncomeModifiersData = activeInvestmentIncomeModifiers;
    }

    public List<PeriodicalModifierSaveLoadData> ActiveInvestmentIncomeModifiersData => activeInvestmentIncomeModifiersData;
}
