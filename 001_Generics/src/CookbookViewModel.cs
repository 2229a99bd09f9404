/*
 * Section view model that creates the cookbook cell view model and connects it to the manager. Any
 * CKG model update refreshes the cell, and the count of available objects drives the cell's claim
 * mark. Tapping the cell opens the cookbook popup. Each cell's activation is reported to the
 * section, and section activation is passed back to the cell.
 */
using Zenject;
using UniRx;
using UnityEngine;

public class CookbookViewModel : OneTypeElementSectionViewModel
{
    private CKGManager ckgManager;
    private PopupsManager popupsManager;
    private FocusingCenter focusingCenter;
    private IAudioManager audioManager;

    public CookbookViewModel(OneTypeElementSectionViewModel viewModel, CKGManager ckgManager,
        PopupsManager popupsManager, FocusingCenter focusingCenter) :
    base(viewModel)
    {
        this.ckgManager = ckgManager;
        this.popupsManager = popupsManager;
        this.focusingCenter = focusingCenter;
    }

    public CookbookSectionCellViewModel CellViewModel(int index)
    {
        var model = new CookbookSectionCellModel(index, ckgManager);
        var viewModel = new CookbookSectionCellViewModel(index, model, focusingCenter, audioManager);
        // Each call adds new subscriptions to the manager's streams for the newly created view
        // model.
        ckgManager.CkgModelUpdateStream.Subscribe(_ => viewModel.ModelUpdated());
        // The count becomes a flag; for example, 3 available gives true and shows the mark, while
        // 0 gives false and hides it.
        ckgManager.CookbookModel.AvailableCkgObjectsStream.Subscribe(x => viewModel.OnClaimAvailable(x > 0));
        viewModel.ElementActivatedStream.Subscribe(ElementActivated);
        viewModel.CellTappedStream.Subscribe(_ => ShowCookbook());
        elementActivation.Subscribe(viewModel.DisableElement);

        return viewModel;
    }

    /// <summary>
    /// The cookbook section always has exactly one cell.
    /// </summary>
    public int NumberOfElements() {  return 1; }

    private void ShowCookbook()
    {
        popupsManager.CookbookPopupViewModel.OpenPopup();
    }
}
