using System;

/// <summary>
/// Shown when a coin purchase fails for lack of coins; tells how many are missing, and accepting
/// closes all popups and focuses the kitchen ups section, where coins can be boosted.
/// </summary>
public class YouNeedCoinsPopupViewModel : TwoOptionsPopupViewModel, ITransactionPopup
{
    private readonly IPopupsManager popupsManager;
    private readonly FocusingCenter focusingCenter;
    private readonly Bank bank;
    private Action onPopupClose;

    public YouNeedCoinsPopupViewModel(IPopupsManager popupsManager, FocusingCenter focusingCenter, Bank bank, IAudioManager audioManager) : base(audioManager)
    {
        this.popupsManager = popupsManager;
        this.focusingCenter = focusingCenter;
        this.bank = bank;
    }

    public double MissingCoins { get; private set; }

    /// <summary>
    /// This is an exact-type check, so subclasses of TransactionToFailState do not match.
    /// transactionSource is not read.
    /// </summary>
    public bool DoesWorkForTransaction(ITransactionState transactionState, TransactionSource transactionSource, Currency currency)
    {
        return transactionState.GetType() == typeof(TransactionToFailState)
               && ((TransactionToFailState)transactionState).FailReason == TransactionFailReason.NotEnoughFunds
               && currency == Currency.coins;
    }

    public void OpenTransactionPopup(ITransactionState transactionState, ITransactionItemData transactionItemData, Action onPopupClose)
    {
        // Guards callers that open the popup without first asking DoesWorkForTransaction.
        if (!DoesWorkForTransaction(transactionState, transactionItemData.TransactionSource, transactionItemData.Price.Currency))
            throw new ArgumentException(string.Format("Wrong popup used to handle transaction {0} in state {1}", transactionItemData.ItemName, transactionState));

        var price = transactionItemData.Price as InGamePrice;
        // The shortfall is floored at 0. A price of 500 with 320 coins gives 180; with 600 coins
        // it gives 0. A price that is not an InGamePrice gives 0.
        MissingCoins = price == null ? 0 : Math.Max(0, price.Amount - bank.Coins);
        this.onPopupClose = onPopupClose;
        OpenPopup();
    }

    public void HideTransactionPopup(Action onPopupClose)
    {
        // Overwrites the callback stored at open, so only this one runs when the popup hides.
        this.onPopupClose = onPopupClose;
        HidePopup();
    }

    protected override void OnAccept()
    {
        // Focusing is passed as the callback of closing all popups, not called right away.
        popupsManager.CloseAllActivePopups(FocusKitchenUpsSection);
    }

    private void FocusKitchenUpsSection()
    {
        focusingCenter.FocusMenuItem(FocusableElementType.Section, FocusableMenuSection.KitchenUps, (int)FocusableMenuSection.KitchenUps);
    }

    public override void HidePopup()
    {
        base.HidePopup();
        if (onPopupClose == null)
            return;
        onPopupClose.Invoke();
        // Cleared after the call so a repeated HidePopup does not run the same callback twice.
        onPopupClose = null;
    }
}
