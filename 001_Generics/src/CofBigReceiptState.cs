/// <summary>
/// Which of its two states the big Cof receipt is in.
/// </summary>
public enum CofBigReceiptState
{
    First,
    Second
}
