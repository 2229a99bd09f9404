/*
 * A serializable snapshot of investment state, set only through the constructor. SaveInvestments
 * builds it and LoadUsingData reads it back.
 */
using System;
using UnityEngine;

[Serializable]
public class InvestmentsSaveLoadDataV1
{
	/// <summary>
	/// Parallel arrays indexed by investment id, each as long as the investment list was at save
	/// time.
	/// </summary>
	private readonly int[] onlineInvestmentsCount;
	private readonly double[] baseOnlineInvestmentsPrices;
	private readonly double[] onlineInvestmentsPrices;

	private readonly int[] offlineInvestmentsCount;
	private readonly int offlineInvestmentMaxLevel;
	private readonly bool constantOfflineInvestmentPurchased;

	/// <summary>
	/// The remaining double-income cooldown, in seconds, at save time. The loader subtracts the
	/// elapsed time from it, with a floor of 0.
	/// </summary>
	private readonly double timeToDoubleOfflineInvestmentsIncome;

	private readonly InvestmentOfflineIncomeData[] offlineIncomeData;

	public int[] OnlineInvestmentsCount => onlineInvestmentsCount;
	public double[] BaseOnlineInvestmentsPrices => baseOnlineInvestmentsPrices;
	public double[] OnlineInvestmentsPrices => onlineInvestmentsPrices;

	public int[] OfflineInvestmentsCount => offlineInvestmentsCount;
	public int OfflineInvestmentMaxLevel => offlineInvestmentMaxLevel;
	public bool ConstantOfflineInvestmentPurchased => constantOfflineInvestmentPurchased;

	public double TimeToDoubleOfflineInvestmentsIncome => timeToDoubleOfflineInvestmentsIncome;

	public InvestmentOfflineIncomeData[] OfflineIncomeData => offlineIncomeData;

	/// <summary>
	/// The parameter order differs from the field order: the offline income data comes before the
	/// purchased flag and the cooldown, so callers must pass arguments in this order.
	/// </summary>
	public InvestmentsSaveLoadDataV1(int[] onlineInvestmentsCount, double[] baseOnlineInvestmentsPrices,
		double[] onlineInvestmentsPrices, int[] offlineInvestmentsCount,
		int offlineInvestmentMaxLevel, InvestmentOfflineIncomeData[] offlineIncomeData, bool constantOfflineInvestmentPurchased, double timeToDoubleOfflineInvestmentsIncome)
	{
		this.onlineInvestmentsCount = onlineInvestmentsCount;
		this.baseOnlineInvestmentsPrices = baseOnlineInvestmentsPrices;
		this.onlineInvestmentsPrices = onlineInvestmentsPrices;
		this.offlineInvestmentsCount = offlineInvestmentsCount;
		this.offlineInvestmentMaxLevel = offlineInvestmentMaxLevel;
		this.offlineIncomeData = offlineIncomeData;
		this.constantOfflineInvestmentPurchased = constantOfflineInvestmentPurchased;
		this.timeToDoubleOfflineInvestmentsIncome = timeToDoubleOfflineInvestmentsIncome;
	}
}
