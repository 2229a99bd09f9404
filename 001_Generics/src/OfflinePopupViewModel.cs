/*
 * Info popup view model for the offline state. It is opened either directly with a caller's button
 * text, or as the handler for real-money transactions that failed for lack of internet connection.
 * Both paths store a close callback that runs once on the next hide.
 */
using System;
using I2.Loc;
using UnityEngine;

public class OfflinePopupViewModel : InfoPopupViewModel, ITransactionPopup {
    private Action onPopupClose;

    public OfflinePopupViewModel(IAudioManager audioManager) : base(audioManager) { }

    public string Title => ScriptLocalization.POPUP_TITLE.OFFLINE;
    public string Description => ScriptLocalization.POPUP_DESCRIPTION.OFFLINE;
    public string ButtonText { get; private set; }

    /// <summary>
    /// With the default null callback, hiding runs nothing; the button text is stored before the
    /// base open.
    /// </summary>
    public void OpenPopup(string buttonText, Action onPopupClose = null) {
        this.onPopupClose = onPopupClose;
        ButtonText = buttonText;
        base.OpenPopup();
    }

    public bool DoesWorkForTransaction(ITransactionState transactionState, TransactionSource transactionSource, Currency currency) {
        // An exact type match on TransactionFailedState; the transaction source isn't checked,
        // only the currency and the fail reason.
        return transactionState.GetType() == typeof(TransactionFailedState)
               && currency == Currency.real
               && ((TransactionFailedState)transactionState).FailReason == TransactionFailReason.NoInternetConnection;
    }

    public void OpenTransactionPopup(ITransactionState transactionState, ITransactionItemData transactionItemData, Action onPopupClose) {
        if (!DoesWorkForTransaction(transactionState, transactionItemData.TransactionSource, transactionItemData.Price.Currency))
            throw new ArgumentException(string.Format("Wrong popup used to handle transaction {0} in state {1}", transactionItemData.ItemName, transactionState));

        // The transaction path always uses the localized okay text, upper-cased.
        ButtonText = ScriptLocalization.GENERAL.OKAY.ToUpper();

        this.onPopupClose = onPopupClose;
        base.OpenPopup();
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
