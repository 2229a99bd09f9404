/*
 * Blender cell view model. Both of its buttons open the blender popup, and the switch mirrors the
 * manager's blender activation flag. An upgrade trigger from the popup starts the inherited
 * purchase flow.
 */
using UniRx;
using UnityEngine;

public class BlenderKitchenUpCellViewModel : UpgradeableKitchenUpCellViewModel
{

    #region Constructor

    private PopupsManager popupsManager;
    private KitchenUpsManager kitchenUpsManager;
    public BlenderKitchenUpCellViewModel(KitchenUp model, int elementId, int cellId, FocusingCenter focusingCenter, ITransactionHandler transactionHandler, PopupsManager popupsManager, KitchenUpsManager kitchenUpsManager, IAudioManager audioManager)
    : base(model, elementId, focusingCenter, transactionHandler, audioManager)
    {
        this.popupsManager = popupsManager;
        this.kitchenUpsManager = kitchenUpsManager;
        // CellId is the index the blender had in the manager's full list, and the view uses it as
        // the cell's sibling index.
        CellId = cellId;
    }

    #endregion

    public int CellId { get; private set; }

    /// <summary>
    /// The base constructor calls this, so it runs before this constructor's body. It may use only
    /// audioManager, not popupsManager or kitchenUpsManager.
    /// </summary>
    protected override void CreateSoundCreator()
    {
        onPurchaseFinilizeSfxCreator = new OnActionSfxCreator(audioManager, "Audio/SFXMedium/blender_upgrade");
    }

    public MultiStateButtonViewModel CreateSwitchButtonViewModel()
    {
        var viewModel = new MultiStateButtonViewModel(0);

        viewModel.ButtonTapStream.Subscribe(_ =>
        {
            OpenBlenderPopup();
        });

        kitchenUpsManager.BlenderActivationStream.Subscribe(x =>
        {
            // Maps the activation flag to a button state: true becomes 1 and false becomes 0.
            viewModel.SetState(System.Convert.ToInt16(x));
        });

        popupsManager.BlenderPopupViewModel.BlenderUpgradeTriggerStream.Subscribe(_ =>
        {
            TryToActivateKitchenUp();
        });

        return viewModel;
    }

    private void OpenBlenderPopup()
    {
        popupsManager.BlenderPopupViewModel.OpenPopup();
    }

    public ReactiveButtonViewModel CreateViewModelForWholeCellButton()
    {
        var viewModel = new ReactiveButtonViewModel();

        viewModel.ButtonTapStream.Subscribe(_ =>
        {
            OpenBlenderPopup();
        });

        return viewModel;
    }
}
