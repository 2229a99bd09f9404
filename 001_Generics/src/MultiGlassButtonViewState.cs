/// <summary>
/// State indices of the glass MultiStateButtonView (its sprite list follows this order).
/// </summary>
public static class MultiGlassButtonViewState
{
    public const int InvestProcess = 0;
    public const int Disabled = 1;
    public const int DisabledButtonEnabled = 2;
    public const int Expensive = 3;
    public const int Twin = 4;
    public const int Off = 5;
}
