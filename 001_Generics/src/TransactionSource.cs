/// <summary>
/// Where a transaction was started; popups check it to decide whether they handle it.
/// </summary>
public enum TransactionSource
{
    Menu,
    Wc,
    Cof
}
