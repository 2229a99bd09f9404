/*
 * A multi-level achievement for buying one investment. The tracker only passes it purchase events
 * whose InvestmentIndex equals InvestmentId.
 */
using System.Collections.Generic;
using I2.Loc;

public class InvestmentAchievement : VisibleAchievement
{
	public readonly int InvestmentId;
	
	private readonly string investmentName;

	public InvestmentAchievement(List<int> identifiers, List<string> names, List<double> targets,
		int investmentId, string investmentName, Country country, string iconPath) :
		base(new List<InternalEventType> { InternalEventType.InvestmentPurchase }, 
			identifiers, targets, names, ScriptLocalization.ACHIEVEMENTS_GENERAL_UNLOCKS.INVESTMENT, iconPath, country)
	{
		this.investmentName = investmentName;
		InvestmentId = investmentId;

		// Called after both fields are set, because the description reads investmentName.
		FormatDescription();
	}
	
	protected sealed override void FormatDescription()
	{
		// "#1" becomes the current target as plain text, and "#2" becomes the investment name.
		UnlockDescription = UnlockDescriptionBase.Replace("#1", CurrentTarget.ToString());
		UnlockDescription = UnlockDescription.Replace("#2", investmentName);
	}
}
