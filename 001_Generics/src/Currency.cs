/// <summary>
/// Currency a price is paid in: coins, stars, real or advertisment.
/// </summary>
public enum Currency
{
    coins,
    stars,
    real,
    advertisment
}
