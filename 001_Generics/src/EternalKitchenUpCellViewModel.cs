/// <summary>
/// Adds nothing to the base cell view model; every constructor argument is passed straight through,
/// so it behaves like KitchenUpCellViewModel.
/// </summary>
public class EternalKitchenUpCellViewModel : KitchenUpCellViewModel
{
    public EternalKitchenUpCellViewModel(KitchenUp model, int elementId, FocusingCenter focusingCenter, ITransactionHandler transactionHandler, IAudioManager audioManager) : base(model, elementId, focusingCenter, transactionHandler, audioManager)
    {
    }
}
