/*
 * Spin cell for the Chef spin, paid through the transaction handler. When not locked, a tap starts
 * a transaction for the spin's price, and only a successful transaction for that price id emits
 * the cell's spin. Unlike the base class, this cell starts active, and its label appends the
 * inline tag for the price's currency.
 */
using I2.Loc;
using UnityEngine;
using UniRx;

public class MicrowaveSpinCellChefViewModel : MicrowaveSpinCellViewModel
{
    private ITransactionHandler transactionHandler;

    public MicrowaveSpinCellChefViewModel(string spinName, Sprite spinIcon, string spinIconPath, BasePrice spinPrice,
        ITransactionHandler transactionHandler) : base(
        spinName, spinIcon, spinIconPath, spinPrice)
    {
        Active = new ReactiveProperty<bool>(true);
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
        ButtonLabelText.SetValueAndForceNotify($"{text}{CurrencyInlineTags.GetInlineTagForCurrency(spinPrice.Currency)}");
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
