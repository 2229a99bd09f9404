/*
 * View model for upgradeable kitchen ups. The button reads MAX once the kitchen up is purchased
 * and shows the price before that.
 */
using System;
using UniRx;

public class UpgradeableKitchenUpCellViewModel : KitchenUpCellViewModel
{
    public UpgradeableKitchenUpCellViewModel(KitchenUp model, int elementId, FocusingCenter focusingCenter, ITransactionHandler transactionHandler, IAudioManager audioManager) 
        : base(model, elementId, focusingCenter, transactionHandler, audioManager)
    {
        // Blender-type models must be LevelableBlender, or the cast throws. Each blender upgrade
        // recomputes the cell state.
        if (model.KitchenUpType == KitchenUpType.blender)
        {
            ((LevelableBlender)model).BlenderUpgradeStream.Subscribe(_ => { UpdateCellState(); });
        }
    }

    public override void GetButtonText(Action<string> completion)
    {
        if (model.Purchased)
        {
            completion(I2.Loc.ScriptLocalization.GENERAL.MAX.ToUpper());
        }
        else
        {
            GetCost(completion);
        }
    }
}
