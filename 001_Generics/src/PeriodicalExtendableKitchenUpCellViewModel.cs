/*
 * Cell view model for kitchen ups that can be bought repeatedly; its button always shows the
 * price.
 */
using System;

public class PeriodicalExtendableKitchenUpCellViewModel : KitchenUpCellViewModel
{
    public PeriodicalExtendableKitchenUpCellViewModel(KitchenUp model, int elementId, FocusingCenter focusingCenter, ITransactionHandler transactionHandler, IAudioManager audioManager) : 
        base(model, elementId, focusingCenter, transactionHandler, audioManager)
    {
    }

    /// <summary>
    /// Skips the base OWNED check, so the label stays the cost even after purchase.
    /// </summary>
    public override void GetButtonText(Action<string> completion)
    {
        GetCost(completion);
    }
}
