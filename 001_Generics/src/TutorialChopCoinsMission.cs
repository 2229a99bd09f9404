/*
 * Reuses the coin-balance tutorial mission and only swaps in the chop description and HUD texts
 * before subscribing to coin changes.
 */
using UnityEngine;
using UniRx;

public class TutorialChopCoinsMission : TutorialReachCoinsMission
{
    public TutorialChopCoinsMission(double coinsToReach, int id, IModifiersManager modifiersManager, IBank bank) : base(coinsToReach, id, modifiersManager, bank)
    {
    }

    protected override void SetDataBasedOnTarget()
    {
        description = I2.Loc.ScriptLocalization.MISSIONS_DESCRIPTIONS.CHOP;
        infoHUD = I2.Loc.ScriptLocalization.MISSIONS_HUD_INFOS.CHOP;
        SubscribeToCoinsAdded();
    }
}
