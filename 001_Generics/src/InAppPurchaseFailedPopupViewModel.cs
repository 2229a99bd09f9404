/*
 * Transaction popup for failed real-currency purchases. DoesWorkForTransaction selects it,
 * OpenTransactionPopup rejects any other state, and the close callback given to open or hide runs
 * once when the popup hides.
 */
using System;
using UniRx;

public class InAppPurchaseFailedPopupViewModel : InfoPopupViewModel, ITransactionPopup
{
    Action onPopupClose;

    public InAppPurchaseFailedPopupViewModel(IAudioManager audioManager) : base(audioManager)
    {
    }

    public bool DoesWorkForTransaction(ITransactionState transactionState, TransactionSource transactionSource, Currency currency)
    {
        // The type check is exact, so subclasses of TransactionToFailState do not match. The cast
        // is reached only after the check passes, and the source argument is ignored.
        return typeof(TransactionToFailState) == transactionState.GetType() && ((TransactionToFailState)transactionState).FailReason == TransactionFailReason.PurchaseFail && currency == Currency.real;
    }

    public void OpenTransactionPopup(ITransactionState transactionState, ITransactionItemData transactionItemData, Action onPopupClose)
    {
        // A mismatch throws before the callback is stored or the popup is opened.
        if (!DoesWorkForTransaction(transactionState, transactionItemData.TransactionSource, transactionItemData.Price.Currency))
            throw new ArgumentException(string.Format(
                "Wrong popup used to handle transaction {0} in state {1}",
                transactionItemData.ItemName, transactionState.ToString()));

        this.onPopupClose = onPopupClose;
        OpenPopup();
    }

    /// <summary>
    /// Stores the callback passed here and hides through the override below, which invokes it.
    /// </summary>
    public void HideTransactionPopup(Action onPopupClose)
    {
        this.onPopupClose = onPopupClose;
        HidePopup();
    }

    public override void HidePopup()
    {
        base.HidePopup();

        if (onPopupClose == null) return;
        onPopupClose();
        onPopupClose = null;
    }
}
