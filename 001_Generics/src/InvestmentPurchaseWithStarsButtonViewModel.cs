/// <summary>
/// Maps the two flags to a button state index. Maxed takes priority over everything, so (false,
/// true) gives MaximumReached. Otherwise possession gives Purchase and no possession gives
/// CanNotBeAfforded.
/// </summary>
public class InvestmentPurchaseWithStarsButtonViewModel : MultiStateButtonViewModel
{
    public InvestmentPurchaseWithStarsButtonViewModel(int currentStateIndex) : base(currentStateIndex)
    {
    }

    public static int GetButtonState(bool doesPossesInvestment, bool isInvestmentMaxed)
    {
        if (isInvestmentMaxed)
        {
            return (int)InvestmentPurchaseWithStarsButtonState.MaximumReached;
        }
        
        return doesPossesInvestment
            ? (int)InvestmentPurchaseWithStarsButtonState.Purchase
            : (int)InvestmentPurchaseWithStarsButtonState.CanNotBeAfforded;
    }
}
