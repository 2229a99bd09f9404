/*
 * Transaction popup for claimable real-currency purchases. OpenTransactionPopup stores the item's
 * icon and name and the close callback, emits on readyToShowStream, then opens. Hiding invokes the
 * stored callback.
 */
using System;
using UnityEngine;
using UniRx;

public class PiniataPopupViewModel : InfoPopupViewModel, ITransactionPopup
{
    Action onPopupClose;

    Subject<Unit> readyToShowSubject = new Subject<Unit>();

    public PiniataPopupViewModel(IAudioManager audioManager) : base(audioManager)
    {
    }

    public Sprite PurchasedItemIcon { get; private set; }

    public string PurchasedItemName { get; private set; }

    public IObservable<Unit> readyToShowStream
    {
        get { return readyToShowSubject; } 
    }

    public bool DoesWorkForTransaction(ITransactionState transactionState, TransactionSource transactionSource, Currency currency)
    {
        // The match on TransactionToClaimState is an exact type match, and the source argument is
        // ignored.
        return typeof(TransactionToClaimState) == transactionState.GetType() && currency == Currency.real;
    }

    public override void HidePopup()
    {
        base.HidePopup();
        onPopupClose();
    }

    public void HideTransactionPopup(Action onPopupClose)
    {
        // This replaces the callback stored at opening, so only this one runs on hide.
        this.onPopupClose = onPopupClose;
        HidePopup();
    }

    public void OpenTransactionPopup(ITransactionState transactionState, ITransactionItemData transactionItemData, Action onPopupClose)
    {
        PurchasedItemIcon = transactionItemData.ItemSprite;
        PurchasedItemName = transactionItemData.ItemName;
        this.onPopupClose = onPopupClose;

        // The event is emitted before OpenPopup, so subscribers find the new icon and name already
        // set.
        readyToShowSubject.OnNext(Unit.Default);
        OpenPopup();
    }
}
