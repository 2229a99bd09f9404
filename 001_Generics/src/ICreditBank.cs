/// <summary>
/// Reading and crediting the player's coins and stars.
/// </summary>
public interface ICreditBank
{
    double Coins { get; }

    int Stars { get; }

    void AddCoins(double amount);

    void AddStars(double amount);
}
