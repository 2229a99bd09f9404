/*
 * Timed, extendable upgrade that counts as purchased only while its timer runs. Each activation
 * restarts the timer and hands the modifiers manager a new investment income modifier that carries
 * the bonus-adjusted value, the duration and the time left.
 */
using System;
using I2.Loc;

public class HornOfPlenty : KitchenUp
{
    private IModifiersManager modifiersManager;
    private IMultiplicationManager multiplicationManager;
    private IInvestmentsManager investmentsManager;

    public HornOfPlenty(KitchenUpModel kitchenUpModel, IResourcesLoader resourcesLoader, ITransactionHandler transactionHandler, IModifiersManager modifiersManager, IMultiplicationManager multiplicationManager, 
        IInvestmentsManager investmentsManager) : base(kitchenUpModel, resourcesLoader, transactionHandler)
    {
        this.modifiersManager = modifiersManager;
        this.multiplicationManager = multiplicationManager;
        this.investmentsManager = investmentsManager;
        BehaviourType = KitchenUpBehaviourType.PeriodicalExtendable;
    }

    /// <summary>
    /// Purchased turns false again once TimeLeft reaches zero.
    /// </summary>
    public override bool Purchased => TimeLeft > 0;

    public override void ActivateKitchenUp()
    {
        // Runs first so that TimeLeft equals Duration when it is copied into the new modifier.
        base.ActivateKitchenUp();
        modifiersManager.AddModifier(CreateNewInvestmentIncomeModifier(), InGameEvent.KitchenUps, false);
    }

    private InvestmentsIncomeModifier CreateNewInvestmentIncomeModifier()
    {
        return new InvestmentsIncomeModifier(LocalizationManager.GetTranslation("REWARDS/NAMES/INVESTMENTS_INCOME"),
            LocalizationManager.GetTranslation("REWARDS/NAMES_WITH_VALUES/INVESTMENTS_INCOME"), LocalizationManager.GetTranslation("REWARDS/DESCRIPTIONS/INVESTMENTS_INCOME"),
            ValueWithBonus, Duration, TimeLeft, MultiplicationSource.KitchenUp, "ModifiersIcons/icon_investment_income", resourcesLoader, multiplicationManager, investmentsManager);
    }

    protected override string GetDescription()
    {
        // Duration is in seconds and is shown as minutes without rounding: 900 shows 15 and 90
        // shows 1.5.
        return description.Replace(Constants.ReplacementTag(1), Value.ToString()).Replace(Constants.ReplacementTag(2), (Duration / 60f).ToString());
    }
}
