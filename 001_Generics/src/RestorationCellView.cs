/*
 * Cell view for the restoration section. SetViewModel wraps the generic section element view model
 * in a RestorationCellViewModel built with the injected managers and passes that wrapper to the
 * base view. It then gives each child view a view model made by the wrapper's factory methods and
 * spawns a count indicator. ConstructWithInjection must have run before SetViewModel, because the
 * managers it stores are passed into the wrapper.
 */
using UniRx;
using UnityEngine;
using Zenject;

public class RestorationCellView : SectionElementView
{
    [Header("Components")]
    [SerializeField]
    private CellLabel titleLabel;
    [SerializeField]
    private RestorationCellRestoreButtonView restoreWithCheferyLevelButton;
    [SerializeField]
    private RestorationCellRestoreWithStarsButtonView restoreWithStarsButton;
    [SerializeField]
    private CellLoadingElementView cellLoadingElementView;
    [SerializeField]
    private RestorationCellDescriptionView descriptionView;
    [SerializeField]
    private Transform countIndicatorParent;

    [Header("References")]
    [SerializeField]
    private UIButton cellActivationButton;

    [Header("Prefabs")]
    [SerializeField]
    private GameObject countIndicatorPrefab;

    private RestorationManager restorationManager;
    private CheferyManager cheferyManager;
    private PopupsManager popupsManager;

    private RestorationCellViewModel restorationCellViewModel;

    [Inject]
    public void ConstructWithInjection(RestorationManager restorationManager, CheferyManager cheferyManager, PopupsManager popupsManager)
    {
        this.restorationManager = restorationManager;
        this.cheferyManager = cheferyManager;
        this.popupsManager = popupsManager;
    }

    public override void SetViewModel(SectionElementViewModel viewModel)
    {
        // The wrapper is built before the base call, so the base view binds to the restoration
        // view model and not to the raw one.
        restorationCellViewModel = new RestorationCellViewModel(viewModel, restorationManager, cheferyManager, popupsManager);

        base.SetViewModel(restorationCellViewModel);

        // The lambda reads the field when a tap happens, so taps reach the most recently assigned
        // wrapper.
        cellActivationButton.OnClickAsObservable().Subscribe((_) => restorationCellViewModel.ElementSelected());

        restoreWithCheferyLevelButton.SetViewModel(restorationCellViewModel.CreateViewModelForRestorationButton());

        restoreWithStarsButton.SetViewModel(restorationCellViewModel.CreateViewModelForRestorationForStarsButton());
        cellLoadingElementView.SetViewModel(restorationCellViewModel.CreateCellLoadingElementViewModel());
        titleLabel.SetText(I2.Loc.ScriptLocalization.GENERAL.RESTORATION);

        descriptionView.SetViewModel(restorationCellViewModel.CreateViewModelForCellDescriptionView());

        InitializeCountIndicator(restorationCellViewModel);
    }

    /// <summary>
    /// Each call creates a new indicator under countIndicatorParent. The prefab must carry a
    /// CountIndicatorView, or GetComponent returns null and the next call throws.
    /// </summary>
    private void InitializeCountIndicator(RestorationCellViewModel viewModel)
    {
        GameObject countIndicatorObject = Instantiate(countIndicatorPrefab);
        // Passing false keeps the prefab's local position, rotation and scale relative to the new
        // parent, instead of keeping its world position.
        countIndicatorObject.transform.SetParent(countIndicatorParent, false);
        countIndicatorObject.GetComponent<CountIndicatorView>().SetViewModel(viewModel.CreateCountIndicatorViewModel());
    }
}
