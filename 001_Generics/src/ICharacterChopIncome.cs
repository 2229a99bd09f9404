public interface ICharacterChopIncome
{
    double GetCoinsAmountOnChop();
    void OnChopIncome(double income);
}
