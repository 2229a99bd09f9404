/// <summary>
/// Overrides ActivateKitchenUp with the same direct model call the base makes, and otherwise
/// forwards construction unchanged to the base cell view model.
/// </summary>
public class InstantUnlimitedKitchenUpCellViewModel : KitchenUpCellViewModel
{
    public InstantUnlimitedKitchenUpCellViewModel(KitchenUp model, int elementId, FocusingCenter focusingCenter, ITransactionHandler transactionHandler, IAudioManager audioManager) : base(model, elementId, focusingCenter, transactionHandler, audioManager)
    {
    }

    protected override void ActivateKitchenUp()
    {
        model.ActivateKitchenUp();
    }
}
