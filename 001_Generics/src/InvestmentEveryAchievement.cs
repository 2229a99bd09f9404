/*
 * Tracks how far the least-bought of investmentCount investments has got, keeping one count per
 * investment index. Targets are scaled by investmentCount in the constructor, so CurrentValue is
 * the minimum count times investmentCount. With 4 investments and a per-investment target of 25,
 * the stored target is 100; counts {30, 25, 40, 26} give 25 × 4 = 100.
 */
using System.Collections.Generic;
using System.Linq;
using I2.Loc;

public class InvestmentEveryAchievement : VisibleAchievement
{
	private readonly int investmentCount;
	private readonly Dictionary<int, int> investments;

	public InvestmentEveryAchievement(List<int> identifiers, List<string> names,
		List<double> targets, int investmentCount, Country country, string iconPath) :
		base(new List<InternalEventType> { InternalEventType.InvestmentPurchase },
			identifiers, targets, names, ScriptLocalization.ACHIEVEMENTS_ALL_UNLOCKS.EVERY_INVESTMENT, iconPath, country)
	{
		this.investmentCount = investmentCount;
		
		// Scales the targets in place before the description and dictionary read them.
		for (var i = 0; i < MaxLevel; i++)
			Targets[i] *= investmentCount;
		
		investments = new Dictionary<int, int>();
		InitializeInvestmentsDictionary();
		
		FormatDescription();
	}
	
	protected sealed override void FormatDescription()
	{
		base.FormatDescription();

		// Divides the scaled target back for display, so a stored 100 with 4 investments shows
		// "25".
		UnlockDescription = UnlockDescriptionBase.Replace("#1", (CurrentTarget / investmentCount).ToString());
	}

	private void InitializeInvestmentsDictionary()
	{
		// Level 0 starts every investment at 0. Otherwise each starts at the target for
		// CurrentLevel divided by investmentCount.
		var initValue = CurrentLevel == 0 ? 0 : (int)(Targets[CurrentLevel]) / investmentCount;
		
		for (var i = 0; i < investmentCount; i++)
			investments[i] = initValue;
	}

	public override void HandleProgress(Dictionary<EventInfoKey, object> progress, bool shouldIncrement = true)
	{
		// The index must be boxed as an int because it is unboxed directly. Value is boxed as a
		// double and truncated, for example 12.0 becomes 12.
		var index = (int)progress[EventInfoKey.InvestmentIndex];
		var value = (int)(double)progress[EventInfoKey.Value];
		
		// The count is overwritten, not added to, so events carry the absolute count for that
		// investment.
		investments[index] = value;
		UpdateProgress();
		OnProgressChange();
	}

	protected override void UpdateProgress()
	{
		// The weakest investment decides progress. One investment still at 0 keeps CurrentValue at
		// 0.
		CurrentValue = investments.Values.Min() * investmentCount;
	}
	
	public override Dictionary<string, double> Save()
	{
		var save = base.Save();

		// Counts are saved under the keys "0" to investmentCount-1, next to the base entries.
		for (var i = 0; i < investmentCount; i++) 
			save[i.ToString()] = investments[i];
		
		return save;
	}
	
	public override void Load(Dictionary<string, double> data)
	{
		// Restores the counts before base.Load. A missing key throws KeyNotFoundException.
		for (var i = 0; i < investmentCount; i++) 
			investments[i] = (int) data[i.ToString()];
		
		base.Load(data);
	}
}
