/*
 * Description view for restaurant decor cells. Only Locked shows the unlock hint ending in the
 * required level, so UnlockLevel 4 ends the second line with 4. Every other state shows the
 * placement text.
 */
using UnityEngine;
using I2.Loc;

public class RestaurantDecorCellView : DecorationCellView
{
    RestaurantDecorCellViewModel restaurantDecorCellViewModel;

    public override void SetViewModel(SectionElementViewModel viewModel)
    {
        restaurantDecorCellViewModel = (RestaurantDecorCellViewModel)viewModel;
        base.SetViewModel(viewModel);
    }

    protected override void SetDescriptionLabel(DecorationCellState cellState)
    {
        descriptionLabel.text = cellState == DecorationCellState.Locked
            ? $"{ScriptLocalization.GENERAL.UNLOCKS_AT}\n{ScriptLocalization.GENERAL.CHEFERY_LEVEL} {restaurantDecorCellViewModel.UnlockLevel}"
            : restaurantDecorCellViewModel.DecorationPosition;
    }
}
