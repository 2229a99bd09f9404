/// <summary>
/// Claim tier for the mini chef: Standard, SemiRambo or Rambo.
/// </summary>
public enum CofMiniChefClaimLevel
{
    Standard,
    SemiRambo,
    Rambo
}
