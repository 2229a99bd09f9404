using System;
using System.Collections.Generic;

/// <summary>
/// Picks the transaction popups among the PopupsManager's, read when needed since PopupsManager
/// creates them only when it initializes.
/// </summary>
public class TransactionPopupManager : ITransactionPopupManager
{
    private readonly PopupsManager popupsManager;

    public TransactionPopupManager(PopupsManager popupsManager)
    {
        this.popupsManager = popupsManager;
    }

    private IEnumerable<ITransactionPopup> StatePopups
    {
        get
        {
            // Order matters: ShowPopupForState opens only the first popup in this list that
            // accepts the transaction.
            yield return popupsManager.PiniataPopupViewModel;
            yield return popupsManager.InAppPurchaseFailedPopupViewModel;
            yield return popupsManager.OfflinePopupViewModel;
            yield return popupsManager.YouNeedCoinsPopupViewModel;
            yield return popupsManager.NotEnoughStarsPopupViewModel;
            yield return popupsManager.BestDealPopupViewModel;
            yield return popupsManager.CockroachOfferPopupViewModel;
        }
    }

    public void ShowProgressPopup(ITransactionItemData transactionItemData)
    {
        var popup = popupsManager.PurchaseInProgressPopupViewModel;
        // A null state is passed, so the progress popup is matched on source and currency alone.
        if (popup.DoesWorkForTransaction(null, transactionItemData.TransactionSource, transactionItemData.Price.Currency))
            popup.OpenTransactionPopup(null, transactionItemData, null);
    }

    public void HideProgressPopup(ITransactionItemData transactionItemData)
    {
        var popup = popupsManager.PurchaseInProgressPopupViewModel;
        // Same match as ShowProgressPopup, so this only hides a progress popup that Show could
        // have opened.
        if (popup.DoesWorkForTransaction(null, transactionItemData.TransactionSource, transactionItemData.Price.Currency))
            popup.HideTransactionPopup(null);
    }

    public void ShowPopupForState(ITransactionState transactionState, ITransactionItemData transactionItemData, Action onPopupClose)
    {
        foreach (var popup in StatePopups)
        {
            if (popup.DoesWorkForTransaction(transactionState, transactionItemData.TransactionSource, transactionItemData.Price.Currency))
            {
                popup.OpenTransactionPopup(transactionState, transactionItemData, onPopupClose);
                return;
            }
        }

        // No popup matched, so the close callback runs now and the caller is not left waiting.
        onPopupClose();
    }
}
