/*
 * Acts as the transaction popup for real-money and ad purchases. OpenTransactionPopup checks the
 * currency, stores a close callback and opens the popup. The next HidePopup runs that callback
 * once and then clears it. Info is built once, in the constructor, from a localized string.
 */
using I2.Loc;
using System;
using UniRx;

public class PurchaseInProgressPopupViewModel : BasePopupViewModel, ITransactionPopup
{
    public PurchaseInProgressPopupViewModel(IAudioManager audioManager) : base(audioManager)
    {
        // The tag for replacement index 1 becomes a line break, and then the whole text is
        // upper-cased.
        Info = ScriptLocalization.POPUP_DESCRIPTION.PURCHASE_IN_PROGRESS.Replace(Constants.ReplacementTag(1), "\n").ToUpper();
    }
    
    private Action onPopupClose;
    private IDisposable stateSubscription;
    
    public string Info { get; private set; }

    public bool DoesWorkForTransaction(ITransactionState transactionState, TransactionSource transactionSource, Currency currency)
    {
        // Only the currency decides the answer; the state and source arguments are ignored.
        return currency == Currency.real || currency == Currency.advertisment;
    }

    public void OpenTransactionPopup(ITransactionState transactionState, ITransactionItemData transactionItemData, Action onPopupClose)
    {
        if (!DoesWorkForTransaction(transactionState, transactionItemData.TransactionSource, transactionItemData.Price.Currency))
        {
            throw new ArgumentException($"Wrong popup used to handle transaction {transactionItemData.ItemName} in state {transactionState.ToString()}");
        }
        
        // A stored callback that has not run yet is replaced without being called, by a later
        // OpenTransactionPopup or HideTransactionPopup.
        this.onPopupClose = onPopupClose;
        OpenPopup();
    }

    public void HideTransactionPopup(Action onPopupClose)
    {
        // Stores the callback, then hides through the override below, which runs the
        // callback when the popup closes.
        this.onPopupClose = onPopupClose;
        HidePopup();
    }

    /// <summary>
    /// Every HidePopup call on this object passes through here, so the stored callback fires
    /// whichever way the popup is hidden.
    /// </summary>
    public override void HidePopup()
    {
        base.HidePopup();
        
        if(onPopupClose == null) return;
        
        onPopupClose();
        // Cleared after the call, so a later hide with no new callback runs nothing extra.
        onPopupClose = null;
    }
}
