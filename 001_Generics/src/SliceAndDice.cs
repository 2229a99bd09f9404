/// <summary>
/// A timed kitchen-up that multiplies cut value while active. The constructor builds one periodical
/// Multiplicator from ValueWithBonus, read only at that moment. Activation sets Purchased, adds
/// that object to the multiplication manager, registers with the modifiers manager and closes
/// popups. Ending clears Purchased and removes the same instance, so adding and removing must use
/// this one object. The description fills tag 1 with Value and tag 2 with the unscaled Duration.
/// </summary>
public class SliceAndDice : KitchenUp
{
    private Multiplicator multiplyingValue;
    private IPopupsManager popupsManager;
    private IModifiersManager modifiersManager;
    private IMultiplicationManager multiplicationManager;


    public SliceAndDice(KitchenUpModel kitchenUpModel, IResourcesLoader resourcesLoader,
        ITransactionHandler transactionHandler, IPopupsManager popupsManager, IModifiersManager modifiersManager,
        IMultiplicationManager multiplicationManager) : base(kitchenUpModel, resourcesLoader, transactionHandler)
    {
        multiplyingValue = new Multiplicator(ValueWithBonus, MultiplicationSource.KitchenUp,
            MultiplicationTarget.CutValue, MultiplicatorType.Periodical);
        this.popupsManager = popupsManager;
        this.modifiersManager = modifiersManager;
        this.multiplicationManager = multiplicationManager;
        BehaviourType = KitchenUpBehaviourType.Periodical;
    }

    public override void EndUsingModifier()
    {
        Purchased = false;
        base.EndUsingModifier();
        multiplicationManager.RemoveMultiplier(multiplyingValue);
    }

    public override void ActivateKitchenUp()
    {
        base.ActivateKitchenUp();
        Purchased = true;
        multiplicationManager.AddMultiplier(multiplyingValue);
        modifiersManager.AddModifier(this, InGameEvent.KitchenUps);
        popupsManager.CloseAllActivePopups();
    }

    protected override string GetDescription()
    {
        return
            description.Replace(Constants.ReplacementTag(1), Value.ToString())
                .Replace(Constants.ReplacementTag(2), Duration.ToString());
    }
}
