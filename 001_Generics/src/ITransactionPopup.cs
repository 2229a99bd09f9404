using System;

public interface ITransactionPopup
{
    bool DoesWorkForTransaction(ITransactionState transactionState, TransactionSource transactionSource, Currency currency);

    void OpenTransactionPopup(ITransactionState transactionState, ITransactionItemData transactionItemData, Action onPopupClose);

    void HideTransactionPopup(Action onPopupClose);
}
