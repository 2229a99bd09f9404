/*
 * Spin cell for the Royale spin, paid through the transaction handler; the spin is emitted only
 * when a transaction for its price id succeeds.
 */
using UnityEngine;
using UniRx;

public class MicrowaveSpinCellRoyaleViewModel : MicrowaveSpinCellViewModel
{
    private ITransactionHandler transactionHandler;

    public MicrowaveSpinCellRoyaleViewModel(string spinName, Sprite spinIcon, string spinIconPath, BasePrice spinPrice,
        ITransactionHandler transactionHandler) : base(
        spinName, spinIcon, spinIconPath, spinPrice)
    {
        this.transactionHandler = transactionHandler;

        TransactionOutputListener.TransactionSucceed(transactionHandler, spinPrice.Id)
            .Subscribe(_ => OnSpinPurchase());
    }

    public void OnSpinPurchase()
    {
        spinSubject.OnNext(Unit.Default);
    }

    protected override void SetButtonLabelText(string text)
    {
        // An empty store price or "N/A" means the price can't be shown, so the cell displays N/A
        // and turns inactive; any other text activates the cell, making its button respond to
        // taps.
        if (text == StorePriceData.Empty ||  text == "N/A")
        {
            ButtonLabelText.SetValueAndForceNotify("N/A");
            Active.SetValueAndForceNotify(false);
        }
        else
        {
            ButtonLabelText.SetValueAndForceNotify(text);
            Active.SetValueAndForceNotify(true);
        }
    }

    protected override void OnCellButtonTap()
    {
        if (spinLocked)
        {
            return;
        }

        transactionHandler.MakeTransaction(
            new TransactionItemData(spinPrice, SpinName, spinIconPath, TransactionSource.Menu));
    }
}
