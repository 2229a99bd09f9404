/// <summary>
/// Eternal upgrade that, on its first activation, enables constant offline investments on the
/// investments data source, marks itself Purchased and emits true on the active stream. Activation
/// comes from a successful purchase or from the constructor that takes a restored purchased flag.
/// The Purchased guard makes any later activation a no-op, so the data source is enabled at most
/// once per instance.
/// </summary>
public class ConstantInvestment : KitchenUp
{
    protected IInvestmentsDataSource investmentsDataSource;
    private IModifiersManager modifiersManager;

    public ConstantInvestment(KitchenUpModel kitchenUpModel, IResourcesLoader resourcesLoader,
        ITransactionHandler transactionHandler, IInvestmentsDataSource investmentsDataSource, IModifiersManager modifiersManager) :
        base(kitchenUpModel, resourcesLoader, transactionHandler)
    {
        this.investmentsDataSource = investmentsDataSource;
        this.modifiersManager = modifiersManager;
        BehaviourType = KitchenUpBehaviourType.Eternal;
    }

    public ConstantInvestment(KitchenUpModel kitchenUpModel, bool purchased, IResourcesLoader resourcesLoader, ITransactionHandler transactionHandler, IInvestmentsDataSource investmentsDataSource,
        IModifiersManager modifiersManager) : this(kitchenUpModel, resourcesLoader, transactionHandler, investmentsDataSource, modifiersManager)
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

        investmentsDataSource.EnableConstantOfflineInvestments();
        Purchased = true;
        modifierActiveSubject.OnNext(true);
    }
}
