/// <summary>
/// Stage of a transaction handed to the transaction popups.
/// </summary>
public interface ITransactionState
{
}
