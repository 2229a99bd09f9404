/*
 * Popup view that fills an odds table from the microwave manager when it is given a view model. It
 * sets the localized headers, an info line with the hours between free spins, one "1:N" odds label
 * per entry, and reward labels for the free and royale spins. Each label list is walked by its own
 * count and reads the matching manager array at the same position.
 */
using TMPro;
using System.Collections.Generic;
using UnityEngine;
using System;

public class MicrowaveOddsView<T> : BasePopupWithDisablingLayerView<T> where T: MicrowaveOddsViewModel
{
    [SerializeField]
    TextMeshProUGUI titleLabel;
    [SerializeField]
    TextMeshProUGUI infoLabel;

    [SerializeField]
    TextMeshProUGUI oddsHeader;
    [SerializeField]
    TextMeshProUGUI freeHeader;
    [SerializeField]
    TextMeshProUGUI royaleHeader;

    [SerializeField]
    List<TextMeshProUGUI> oddsLabels;
    [SerializeField]
    List<TextMeshProUGUI> rewardFreeLabels;
    [SerializeField]
    List<TextMeshProUGUI> rewardRoyaleLabels;

    public void SetViewModel(T viewModel, IMicrowaveManager microwaveManager, IScriptLocalization scriptLocalization)
    {
        base.SetViewModel(viewModel);

        titleLabel.text = I2.Loc.ScriptLocalization.MICROWAVE_POPUP_ODDS.TITLE;

        // Scoped blocks keep each lookup's local variable separate.
        double hoursBetweenSpin;
        {
            MicrowaveSpinCollection microwaveSpinCollection = microwaveManager.SpinCollection;
            // The free spin's price amount is treated as seconds, so 7200 gives 2 hours. The cast
            // assumes the price is an InGamePrice.
            hoursBetweenSpin = ((InGamePrice)microwaveSpinCollection.GetSpin(x => x.SpinType == MicrowaveSpinType.Free).Price).Amount / 3600d;
        }

        infoLabel.text = I2.Loc.ScriptLocalization.MICROWAVE_POPUP_ODDS.INFO.Replace(Constants.ReplacementTag(1), hoursBetweenSpin.ToString());

        oddsHeader.text = I2.Loc.ScriptLocalization.MICROWAVE_POPUP_ODDS.ODDS;
        freeHeader.text = I2.Loc.ScriptLocalization.MICROWAVE_POPUP_ODDS.FREE_OR_CHEF;
        royaleHeader.text = I2.Loc.ScriptLocalization.MICROWAVE_POPUP_ODDS.ROYALE;

        for (int i = 0; i < oddsLabels.Count; i++)
        {
            // Odds are probabilities: 0.25 gives 1/0.25 = 4, shown as "1:4". The division is done
            // in float before rounding.
            oddsLabels[i].text = string.Format("1:{0}", Math.Round((double)(1f / microwaveManager.Odds[i])));
        }

        {
            MicrowaveSpinCollection microwaveSpinCollection = microwaveManager.SpinCollection;
            MicrowaveRewardData[] freeRewards = microwaveSpinCollection.GetSpin(x => x.SpinType == MicrowaveSpinType.Free).RewardsData;
            for (int i = 0; i < rewardFreeLabels.Count; i++)
            {
                // The reward type string is parsed by name into ModifierType. The label text is
                // the value, a space, then that modifier's inline tag.
                rewardFreeLabels[i].text = string.Concat(freeRewards[i].Value, " ", ModifierInlineTags.GetInlineTagForModifier((ModifierType)Enum.Parse(typeof(ModifierType), freeRewards[i].RewardType)));
            }
        }
        
        {
            MicrowaveSpinCollection microwaveSpinCollection = microwaveManager.SpinCollection;
            MicrowaveRewardData[] royaleRewards = microwaveSpinCollection.GetSpin(x => x.SpinType == MicrowaveSpinType.Royale).RewardsData;
            for (int i = 0; i < rewardRoyaleLabels.Count; i++)
            {
                rewardRoyaleLabels[i].text = string.Concat(royaleRewards[i].Value, " ", ModifierInlineTags.GetInlineTagForModifier((ModifierType)Enum.Parse(typeof(ModifierType), royaleRewards[i].RewardType)));
            }
        }
    }
}
