/*
 * Supplies the microwave cell's localized title and two description parts. It also builds play
 * button models whose tap streams call CellTapped, which opens the microwave popup through the
 * injected popups manager.
 */
using System;
using UniRx;
using I2.Loc;

public class MicrowaveCellViewModel : SectionElementViewModel
{
    private IPopupsManager popupsManager;
    public MicrowaveCellViewModel(SectionElementViewModel viewModel, IPopupsManager popupsManager) : base(viewModel)
    {
        this.popupsManager = popupsManager;
    }

    public string Title => ScriptLocalization.MICROWAVE_CELL.TITLE;
    public string DescriptionPart1 => ScriptLocalization.MICROWAVE_CELL.DESCRIPTION;
    public string DescriptionPart2 => ScriptLocalization.MICROWAVE_CELL.DESCRIPTION2;

    public ReactiveButtonViewModel CreatePlayButtonViewModel()
    {
        ReactiveButtonViewModel viewModel = new ReactiveButtonViewModel();
        viewModel.ButtonTapStream.Subscribe(_ => CellTapped());

        return viewModel;
    }

    public void CellTapped()
    {
        popupsManager.MicrowavePopupViewModel.OpenPopup();
    }
}
