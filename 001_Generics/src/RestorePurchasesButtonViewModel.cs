/*
 * Button model that restores in-app purchases and shows the purchase-in-progress popup while the
 * restore runs.
 */
using System;
using Scripts.Popups;
using UniRx;

public class RestorePurchasesButtonViewModel : ReactiveButtonViewModel
{
    #region Private variables
    private IPopupsManager popupsManager;
    private IInAppPurchaser inAppPurchaser;
    #endregion

    public RestorePurchasesButtonViewModel(IPopupsManager popupsManager, IInAppPurchaser inAppPurchaser, IPlatformSourcing platformSourcing)
    {
        this.popupsManager = popupsManager;
        this.inAppPurchaser = inAppPurchaser;

        // Set once at construction: the button is active only on iOS.
        Active = platformSourcing.Platform == Platform.iOS;
    }

    #region Public properties
    public bool Active { get; private set; }
    #endregion

    #region Public methods
    public override void OnTap()
    {
        base.OnTap();

        // Runs after the base tap handling, so each tap starts a new restore.
        RestorePurchases();
    }

    private void RestorePurchases()
    {
        popupsManager.PurchaseInProgressPopupViewModel.OpenPopup();

        // Emitted items are ignored; the progress popup is hidden when the restore either fails or
        // completes.
        inAppPurchaser.RestorePurchases().Subscribe(onNext =>
        {
            return;
        },
        onError =>
        {
            popupsManager.PurchaseInProgressPopupViewModel.HidePopup();
        },
        () =>
        {
            popupsManager.PurchaseInProgressPopupViewModel.HidePopup();
        });
    }
    #endregion
}
