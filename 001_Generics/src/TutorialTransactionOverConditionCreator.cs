using System;
using UniRx;

/// <summary>
/// Met when no transaction is being processed.
/// </summary>
public class TutorialTransactionOverConditionCreator : ITutorialStepConditionCreator
{
    private readonly ITransactionHandler transactionHandler;

    public TutorialTransactionOverConditionCreator(ITransactionHandler transactionHandler)
    {
        this.transactionHandler = transactionHandler;
    }

    public IObservable<Unit> Create(ITutorialStepCondition condition)
    {
        // Starting from ReturnUnit defers the ProcessingInProgress check until subscription, so
        // the state is read when the step runs, not when Create is called. If a transaction is in
        // progress, the step completes on the first resolved transaction.
        return Observable.ReturnUnit().SelectMany(_ => transactionHandler.ProcessingInProgress
            ? transactionHandler.ResolvedTransactionsStream.First().Select(__ => Unit.Default)
            : Observable.ReturnUnit());
    }
}
