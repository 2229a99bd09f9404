/*
 * Rebuilds modifiers from saved data. CreateModifier switches on the saved ModifierType and casts
 * to the subtype save data for kinds that need extra fields. Dependencies arrive through Zenject
 * method injection, so ConstructWithInjection must run before any create call, or null services
 * are passed into the modifiers. Each creator re-applies the saved BonusMultiplier, because the
 * constructors set it to 1.
 */
using Zenject;

public class ModifiersFactory : IModifiersFactory
{
    private IResourcesLoader resourcesLoader;
    private IBank bank;
    private IInvestmentsManager investmentsManager;
    private IMultiplicationManager multiplicationManager;
    private ICofManager cofManager;
    public ModifiersFactory() { }

    /// <summary>
    /// Zenject calls this after the parameterless constructor.
    /// </summary>
    [Inject]
    public void ConstructWithInjection(IResourcesLoader resourcesLoader, IBank bank, IInvestmentsManager investmentsManager, IMultiplicationManager multiplicationManager, ICofManager cofManager)
    {
        this.resourcesLoader = resourcesLoader;
        this.bank = bank;
        this.investmentsManager = investmentsManager;
        this.multiplicationManager = multiplicationManager;
        this.cofManager = cofManager;
    }

    public Modifier CreateModifier(ModifierSaveLoadData modifierData)
    {
        Modifier modifier = null;
        // Types without a case fall through and return null.
        switch (modifierData.ModifierType)
        {
            case ModifierType.BankStatement:
                modifier = CreateBankStatementModifier(modifierData);
                break;

            case ModifierType.BoilingCoins:
                modifier = CreateBoilingCoinsModifier(modifierData);
                break;

            case ModifierType.CutValue:
                // The explicit cast throws InvalidCastException if the data was not saved as
                // PeriodicalModifierSaveLoadData; the Puzzle and Investment cases behave the same
                // way with their own types.
                modifier = CreateCutValueModifier((PeriodicalModifierSaveLoadData)modifierData);
                break;

            case ModifierType.InvestmentsIncome:
                modifier = CreateInvestmentsIncomeModifier((PeriodicalModifierSaveLoadData)modifierData);
                break;

            case ModifierType.InvestmentLoss:
                modifier = CreateBestInvestmentLossModifier(modifierData);
                break;

            case ModifierType.StarsReward:
                modifier = CreateStarsModifier(modifierData);
                break;

            case ModifierType.Puzzle:
                modifier = CreatePuzzleModifier((PuzzleCountModifierSaveLoadData)modifierData);
                break;
            case ModifierType.Investment:
                modifier = CreateInvestmentCountModifier((InvestmentsCountModifierSaveLoadData)modifierData);
                break;
        }
        return modifier;
    }

    public BankStatementModifier CreateBankStatementModifier(ModifierSaveLoadData modifierData)
    {
        BankStatementModifier modifier = new BankStatementModifier(modifierData.Name, modifierData.NameWithValues,
            modifierData.Description, modifierData.Value, modifierData.IconPath, resourcesLoader, bank, modifierData.IsNegative);
        // Set after construction because the base constructor always starts BonusMultiplier at 1.
        modifier.SetBonusMultiplier(modifierData.BonusMultiplier);
        return modifier;
    }

    public BoilingCoinsModifier CreateBoilingCoinsModifier(ModifierSaveLoadData modifierData)
    {
        // The investments data source is fetched from the manager once, here, and kept by the
        // modifier.
        BoilingCoinsModifier modifier = new BoilingCoinsModifier(modifierData.Name, modifierData.NameWithValues, modifierData.Description, modifierData.Value,
            modifierData.IconPath, resourcesLoader, bank, investmentsManager.InvestmentsDataSource);
        modifier.SetBonusMultiplier(modifierData.BonusMultiplier);
        return modifier;
    }

    public CutValueModifier CreateCutValueModifier(PeriodicalModifierSaveLoadData modifierData)
    {
        // Duration and TimeLeft are restored, so the countdown resumes where it was saved.
        CutValueModifier modifier = new CutValueModifier(modifierData.Name, modifierData.NameWithValues, modifierData.Description, modifierData.Value,
        modifierData.Duration, modifierData.TimeLeft, modifierData.MultiplicationSource, modifierData.IconPath, resourcesLoader, multiplicationManager);
        modifier.SetBonusMultiplier(modifierData.BonusMultiplier);
        return modifier;
    }

    public InvestmentsIncomeModifier CreateInvestmentsIncomeModifier(PeriodicalModifierSaveLoadData modifierData)
    {
        InvestmentsIncomeModifier modifier = new InvestmentsIncomeModifier(modifierData.Name, modifierData.NameWithValues,
            modifierData.Description, modifierData.Value, modifierData.Duration, modifierData.TimeLeft, modifierData.MultiplicationSource, modifierData.IconPath, resourcesLoader,
        multiplicationManager, investmentsManager, modifierData.IsNegative);
        modifier.SetBonusMultiplier(modifierData.BonusMultiplier);
        return modifier;
    }

    public InvestmentCountModifier CreateInvestmentCountModifier(InvestmentsCountModifierSaveLoadData modifierData)
    {
        // Value carries the investment count, as written by InvestmentCountModifier.Save, and the
        // cast truncates it.
        InvestmentCountModifier modifier = new InvestmentCountModifier(modifierData.Name, modifierData.NameWithValues, modifierData.Description,
            modifierData.InvestmentId, (int)modifierData.Value, modifierData.IconPath, resourcesLoader, investmentsManager.InvestmentsDataSource);
        modifier.SetBonusMultiplier(modifierData.BonusMultiplier);
        return modifier;
    }

    public BestInvestmentLossModifier CreateBestInvestmentLossModifier(ModifierSaveLoadData modifierData)
    {
        BestInvestmentLossModifier modifier = new BestInvestmentLossModifier(modifierData.Name, modifierData.NameWithValues, modifierData.Description,
            (int)modifierData.Value, modifierData.IconPath, resourcesLoader, investmentsManager);
        modifier.SetBonusMultiplier(modifierData.BonusMultiplier);
        return modifier;
    }

    public StarsModifier CreateStarsModifier(ModifierSaveLoadData modifierData)
    {
        // The star count is truncated from the saved double.
        StarsModifier modifier = new StarsModifier(modifierData.Name, modifierData.NameWithValues, modifierData.Description,
            (int)modifierData.Value, modifierData.IconPath, resourcesLoader, bank);
        modifier.SetBonusMultiplier(modifierData.BonusMultiplier);
        return modifier;
    }

    public PuzzleModifier CreatePuzzleModifier(PuzzleCountModifierSaveLoadData modifierData)
    {
        // Only the puzzle id and count are used; the saved name, description and icon path are not
        // passed on.
        PuzzleModifier modifier = new PuzzleModifier(modifierData.PuzzleId, (int)modifierData.Value, resourcesLoader, cofManager);
        modifier.SetBonusMultiplier(modifierData.BonusMultiplier);
        return modifier;
    }
}
