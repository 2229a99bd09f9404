/*
 * Unity view for the blender cell. It reuses the common kitchen up cell display and adds a switch
 * button and a whole-cell button, both fed by the blender view model.
 */
using UnityEngine;
using UnityEngine.UI;

public class BlenderKitchenUpCellView : KitchenUpCellView
{

    #region References

    [SerializeField]
    private MultiStateButtonView switchButton;

    [SerializeField]
    private ReactiveButtonView cellActivationButton;

    #endregion


    private BlenderKitchenUpCellViewModel blenderKitchenUpCellViewModel;


    public override void SetViewModel(SectionElementViewModel viewModel)
    {
        base.SetViewModel(viewModel);

        blenderKitchenUpCellViewModel = (BlenderKitchenUpCellViewModel)viewModel;
        switchButton.SetViewModel(blenderKitchenUpCellViewModel.CreateSwitchButtonViewModel());
        // The section creates this cell after all the others, so this moves it back to the
        // position the blender held in the full kitchen up list.
        transform.SetSiblingIndex(blenderKitchenUpCellViewModel.CellId);
        cellActivationButton.SetViewModel(blenderKitchenUpCellViewModel.CreateViewModelForWholeCellButton());
    }
}
