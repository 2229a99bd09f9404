/// <summary>
/// Eternal upgrade that, on its first activation, registers a permanent multiplier of 2 on all
/// income with KitchenUp as the source, then marks itself Purchased and emits true. The second
/// constructor replays activation for a restored purchase, and the Purchased guard stops repeated
/// purchase callbacks from adding a second multiplier.
/// </summary>
public class DoublePaycheck : KitchenUp
{
    protected IMultiplicationManager multiplicationManager;

    public DoublePaycheck(KitchenUpModel kitchenUpModel, IResourcesLoader resourcesLoader, ITransactionHandler transactionHandler,
        IMultiplicationManager multiplicationManager) :
        base(kitchenUpModel, resourcesLoader, transactionHandler)
    {
        this.multiplicationManager = multiplicationManager;
        BehaviourType = KitchenUpBehaviourType.Eternal;
    }

    public DoublePaycheck(KitchenUpModel kitchenUpModel, bool purchased, IResourcesLoader resourcesLoader, ITransactionHandler transactionHandler,
        IMultiplicationManager multiplicationManager) : this(kitchenUpModel, resourcesLoader, transactionHandler, multiplicationManager)
    {
        if (purchased)
        {
            ActivateKitchenUp();
        }
    }

    public override void ActivateKitchenUp()
    {
        if (Purchased)
        {
            return;
        }

        multiplicationManager.AddMultiplier(new Multiplicator(2, MultiplicationSource.KitchenUp, MultiplicationTarget.AllIncome, MultiplicatorType.Permanent));
        Purchased = true;
        modifierActiveSubject.OnNext(true);
    }
}
