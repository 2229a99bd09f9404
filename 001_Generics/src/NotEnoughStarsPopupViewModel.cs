/*
 * Two-option popup for menu purchases paid in stars that fail for lack of funds. Accepting hides
 * the customization canvas if it is active, closes all popups and hands over a callback that
 * focuses the store section. One close callback is stored: each open or hide request replaces it,
 * and it runs once when the popup hides.
 */
using System;

public class NotEnoughStarsPopupViewModel : TwoOptionsPopupViewModel, ITransactionPopup {
    private readonly CustomizationCanvasViewModel customizationCanvas;
    private readonly PopupsManager popupsManager;
    private readonly FocusingCenter focusingCenter;
    /// <summary>
    /// Replaced by each open or hide request without running the earlier one, and cleared after it
    /// runs.
    /// </summary>
    private Action onPopupClose;

    public NotEnoughStarsPopupViewModel(CustomizationCanvasViewModel customizationCanvas, PopupsManager popupsManager, FocusingCenter focusingCenter, IAudioManager audioManager) : base(audioManager) {
        this.customizationCanvas = customizationCanvas;
        this.popupsManager = popupsManager;
        this.focusingCenter = focusingCenter;
    }

    public bool DoesWorkForTransaction(ITransactionState transactionState, TransactionSource transactionSource, Currency currency) {
        // The check is an exact type match, so subclasses of TransactionToFailState don't qualify;
        // the cast follows the check, so it doesn't throw.
        return transactionState.GetType() == typeof(TransactionToFailState)
               && ((TransactionToFailState)transactionState).FailReason == TransactionFailReason.NotEnoughFunds
               && transactionSource == TransactionSource.Menu
               && currency == Currency.stars;
    }

    public void OpenTransactionPopup(ITransactionState transactionState, ITransactionItemData transactionItemData, Action onPopupClose) {
        // Throws ArgumentException for any transaction that fails the rules in
        // DoesWorkForTransaction.
        if (!DoesWorkForTransaction(transactionState, transactionItemData.TransactionSource, transactionItemData.Price.Currency))
            throw new ArgumentException(string.Format("Wrong popup used to handle transaction {0} in state {1}", transactionItemData.ItemName, transactionState));

        this.onPopupClose = onPopupClose;
        OpenPopup();
    }

    protected override void OnAccept() {
        if (customizationCanvas.IsActive)
            customizationCanvas.HideAndRestore();

        // FocusStoreSection is given to the popups manager as the callback for closing all popups.
        popupsManager.CloseAllActivePopups(FocusStoreSection);
    }

    private void FocusStoreSection() {
        focusingCenter.FocusMenuItem(FocusableElementType.Section, FocusableMenuSection.Store, 0);
    }
                
    public void HideTransactionPopup(Action onPopupClose) {
        this.onPopupClose = onPopupClose;
        HidePopup();
    }

    /// <summary>
    /// The base hide runs first; the callback is then cleared, so each stored callback fires at
    /// most once.
    /// </summary>
    public override void HidePopup() {
        base.HidePopup();
        if (onPopupClose == null)
            return;
        onPopupClose.Invoke();
        onPopupClose = null;
    }
}
