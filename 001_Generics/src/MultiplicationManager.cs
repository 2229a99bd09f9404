/*
 * Owns four multipliers and broadcasts each added or removed multiplicator to all of them. Each
 * change is then announced on a stream carrying the multiplicator's type.
 */
using System.Collections.Generic;
using UniRx;
using System;

public class MultiplicationManager : IMultiplicationManager
{
	public CutValueMultiplier CutValueMultiplier { get; private set; }
	public InvestmentsIncomeOnlineMultiplier InvestmentsOnlineMultiplier { get; private set; }
	public InvestmentsIncomeOfflineMultiplier InvestmentsOfflineMultiplier { get; private set; }
	public CoinsFromClochesMultiplier CoinsFromClochesMultiplier { get; private set; }
	
	/// <summary>
	/// Public and mutable; AddMultiplier and RemoveMultiplier reach only the multipliers in this
	/// list.
	/// </summary>
	public List<Multiplier> multipliers;
	private readonly Subject<MultiplicatorType> multiplierUpdateSubject = new Subject<MultiplicatorType>();
	
	public IObservable<MultiplicatorType> MultiplierUpdateStream =>
		multiplierUpdateSubject.AsObservable();

	public MultiplicationManager()
	{
		CutValueMultiplier = new CutValueMultiplier();
		InvestmentsOnlineMultiplier = new InvestmentsIncomeOnlineMultiplier();
		InvestmentsOfflineMultiplier = new InvestmentsIncomeOfflineMultiplier();
		CoinsFromClochesMultiplier = new CoinsFromClochesMultiplier();

		multipliers = new List<Multiplier>()
		{
			CutValueMultiplier,
			InvestmentsOnlineMultiplier,
			InvestmentsOfflineMultiplier,
			CoinsFromClochesMultiplier
		};
	}

	public void AddMultiplier(Multiplicator multiplicator)
	{
		foreach (var multiplier in multipliers)
		{
			multiplier.AddMultiplier(multiplicator);
		}
		
		// Emitted only after every multiplier has received the change, so subscribers see updated
		// values.
		multiplierUpdateSubject.OnNext(multiplicator.MultiplicatorType);
	}

	/// <summary>
	/// Calls RemovePeriodicalMultiplier, so this path takes back periodical multiplicators such as
	/// those added by timed kitchen-ups.
	/// </summary>
	public void RemoveMultiplier(Multiplicator multiplicator)
	{
		foreach (var multiplier in multipliers)
		{
			multiplier.RemovePeriodicalMultiplier(multiplicator);
		}
		
		multiplierUpdateSubject.OnNext(multiplicator.MultiplicatorType);
	}
}
