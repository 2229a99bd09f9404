/*
 * Restoration decoration cell view that writes the placement text early, moves itself among its
 * siblings once unlocked, and shows a restoration unlock hint while locked.
 */
using UnityEngine;
using I2.Loc;

public class RestorationItemCellView : DecorationCellView
{
    private RestorationItemCellViewModel restorationItemCellViewModel;

    public override void SetViewModel(SectionElementViewModel viewModel)
    {
        restorationItemCellViewModel = (RestorationItemCellViewModel)viewModel;
        // Written before base binding; SetDescriptionLabel replaces it during the first SetLook.
        descriptionLabel.SetText(restorationItemCellViewModel.DecorationPosition);
        base.SetViewModel(viewModel);
    }

    protected override void SetLook(DecorationCellState cellState)
    {
        base.SetLook(cellState);
        if (cellState != DecorationCellState.Locked)
        {
            MoveUnlockedCellAboveLockedCells();
        }
    }

    private void MoveUnlockedCellAboveLockedCells()
    {
        // With UnlockedItemOrder 2 the cell becomes the third child of its parent; this runs on
        // every non-Locked redraw.
        this.transform.SetSiblingIndex(restorationItemCellViewModel.UnlockedItemOrder);
    }

    protected override void SetDescriptionLabel(DecorationCellState cellState)
    {
        bool isLocked = cellState == DecorationCellState.Locked
            || cellState == DecorationCellState.UnlockInProgress;

        descriptionLabel.text = isLocked
            ? $"{ScriptLocalization.GENERAL.UNLOCKS_AT}\n{ScriptLocalization.GENERAL.RESTORATION}"
            : restorationItemCellViewModel.DecorationPosition;
    }
}
