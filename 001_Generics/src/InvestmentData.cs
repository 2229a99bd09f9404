/// <summary>
/// One line of the investments table written by InvestmentsDataGenerator.
/// </summary>
public class InvestmentData
{
    public string NameTag;
    public string IconPath;
    public double OnlineIncomePerInvestment;
    public double FirstOnlineInvestmentPrice;
    public double OfflinePercentageIncome;
    public float OfflineIncomeDuration;
    public int OfflineInvestmentPrice;
}
