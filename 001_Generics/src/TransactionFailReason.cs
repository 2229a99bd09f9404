/// <summary>
/// Why a transaction did not complete.
/// </summary>
public enum TransactionFailReason
{
    NotEnoughFunds,
    PurchaseFail,
    NoInternetConnection
}
