/*
 * Cell view for ExtraSceneryCellViewModel cells that adds puzzle progress to the button label and
 * an unlock hint to the description.
 */
using UnityEngine;
using I2.Loc;

public class ExtraSceneryCellView : DecorationCellView
{
    ExtraSceneryCellViewModel extraSceneryCellViewModel;

    public override void SetViewModel(SectionElementViewModel viewModel)
    {
        // Stored before calling base, because base.SetViewModel already draws the state and the
        // SetLook override below reads this field.
        extraSceneryCellViewModel = (ExtraSceneryCellViewModel)viewModel;
        base.SetViewModel(viewModel);
    }

    protected override void SetLook(DecorationCellState cellState)
    {
        base.SetLook(cellState);
        if (cellState == DecorationCellState.UnlockInProgress)
        {
            // Overwrites the label SetButtonLook left in place, so 3 of 5 puzzle elements shows
            // 3/5.
            decorationButton.SetActiveButtonText(string.Format("{0}/{1}", extraSceneryCellViewModel.UnlockedPuzzleElementsCount, extraSceneryCellViewModel.PuzzleElementsCount));
        }
    }

    protected override void SetDescriptionLabel(DecorationCellState cellState)
    {
        bool isLocked = cellState == DecorationCellState.Locked
            || cellState == DecorationCellState.UnlockInProgress;

        descriptionLabel.text = isLocked
            ? string.Format("{0}\n{1}", ScriptLocalization.GENERAL.UNLOCKS_AT, ScriptLocalization.GENERAL_UNLOCK.COOKIES_OF_FORTUNE)
            : extraSceneryCellViewModel.DecorationPosition;
    }
}
