using System;
using UniRx;

/// <summary>
/// Pays coins or stars from the bank when it holds enough.
/// </summary>
public class InGameTransactionProcessor : ITransactionProcessor
{
    private readonly Bank bank;

    public InGameTransactionProcessor(Bank bank)
    {
        this.bank = bank;
    }

    public IObservable<ITransactionState> Process(ITransactionItemData transactionItemData)
    {
        var price = (InGamePrice)transactionItemData.Price;
        if (!bank.CanSpend(price))
            return Observable.Return<ITransactionState>(new TransactionToFailState(TransactionFailReason.NotEnoughFunds));

        bank.Spend(price);
        return Observable.Return<ITransactionState>(new TransactionToClaimState());
    }
}
