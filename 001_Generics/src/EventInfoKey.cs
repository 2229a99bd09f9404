/// <summary>
/// Keys for the extra info attached to a reported event.
/// </summary>
public enum EventInfoKey
{
    Value,
    Country,
    InvestmentIndex,
    CkgType,
    PuzzleType,
    RegionId
}
