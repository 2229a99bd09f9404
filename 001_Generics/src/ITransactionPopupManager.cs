using System;

public interface ITransactionPopupManager
{
    /// <summary>
    /// Shows the in-progress popup for real-money and ad transactions.
    /// </summary>
    void ShowProgressPopup(ITransactionItemData transactionItemData);

    void HideProgressPopup(ITransactionItemData transactionItemData);

    /// <summary>
    /// Opens the first popup that works for the state and runs onPopupClose when it closes; with
    /// none it runs onPopupClose at once.
    /// </summary>
    void ShowPopupForState(ITransactionState transactionState, ITransactionItemData transactionItemData, Action onPopupClose);
}
