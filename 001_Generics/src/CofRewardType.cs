/// <summary>
/// Kind of Cof reward. Renaming a member changes its string form.
/// </summary>
public enum CofRewardType
{
    boiling_coins,
    investment_income,
    investment,
    pet_puzzle,
    city_puzzle,
    cockroach
}
