public interface IInvestmentsManager
{
    IInvestmentsDataSource InvestmentsDataSource { get; }
    bool InvestmentsIncomeStopped { get; }
    void StopInvestmentsIncome();
    void ResumeInvestmentsIncome();
}
