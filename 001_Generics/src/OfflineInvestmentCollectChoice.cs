/// <summary>
/// Single is the first member, so it is the default value.
/// </summary>
public enum OfflineInvestmentCollectChoice
{
    Single,
    Double
}
