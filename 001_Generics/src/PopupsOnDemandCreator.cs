using System;
using Peg.Lib.OffscreenUiRebuilding;
using UniRx;
using UnityEngine;
using Zenject;

/// <summary>
/// Holds the popup prefabs and their parents; a popup's view is instantiated the first time its
/// view model opens, and is handed that view model.
/// </summary>
public class PopupsOnDemandCreator : MonoBehaviour
{
    [Header("Roots")]
    public Transform PopupsRoot;
    public Transform HierarchyOrientationPoint;
    public Transform CkgRoot;
    public Transform PhonesRoot;
    public Transform MissionsRoot;
    public Transform RestorationRoot;
    public Transform TravelsRoot;
    public Transform DeocrsUnlockedRoot;

    [Header("Scene Popups")]
    public PhoneCallPopupViewWrapper PhoneCallPopupView;
    public PhoneCallRewardPopupViewWrapper PhoneCallRewardPopup;

    [Header("Prefabs")]
    public GameObject AchivementBonusPrefab;
    public GameObject HatsPrefab;
    public GameObject KnivesPrefab;
    public GameObject GlovesPrefab;
    public GameObject PetsPrefabs;
    public GameObject CookBookPrefab;
    public GameObject PhoneSnapPrefab;
    public GameObject PhoneSharePrefab;
    public GameObject BeforeRestorationMissionPrefab;
    public GameObject AfterRestorationMissionPrefab;
    public GameObject MissionCompletedPrefab;
    public GameObject SkipUnlockedPrefab;
    public GameObject RestoreWithCheferyLevelPrefab;
    public GameObject RestoreWithStarsPrefab;
    public GameObject YouHaveRestoredPrefab;
    public GameObject YouHaveRestoredWithStarsPrefab;
    public GameObject InAppFailedPrefab;
    public GameObject PurchasingInProgressPrefab;
    public GameObject TravelPrefab;
    public GameObject TravelLockedPrefab;
    public GameObject TravelUnlockedPrefab;
    public GameObject RestaurantDecorUnlockedPrefab;
    public GameObject RestorationItemDrawingPrefab;
    public GameObject YouNeedCoinsPrefab;
    public GameObject NotEnoughStarsPrefab;
    public GameObject BuyStarsDoublerPrefab;
    public GameObject CoffeTimePrefab;
    public GameObject ExtendedIncomePrefab;
    public GameObject BlenderPrefab;
    public GameObject BestDealPrefab;
    public GameObject CockroachOfferPrefab;
    public GameObject BuyKitchenNinjaPrefab;
    public GameObject DoubledRewardPrefab;
    public GameObject VideoSkipRewardPrefab;
    public GameObject MicrowavePrefab;
    public GameObject CofPrefab;
    public GameObject CofUnlockedPrefab;
    public GameObject PuzzlePrefab;
    public GameObject ResetDecorsPrefab;
    public GameObject CheferyMaxedPrefab;
    public GameObject OfflinePrefab;
    public GameObject SettingsPrefab;
    public GameObject SleepModePrefab;
    public GameObject SignUpPopupPrefab;
    public GameObject LogInPopupPrefab;
    public GameObject AccountOptionsPopupPrefab;
    public GameObject AccountConnectionInfoPopupPrefab;
    public GameObject AccountConnectionTwoOptionsPopupPrefab;
    public GameObject ResetPasswordPopupPrefab;

    private DiContainer diContainer;

    [Inject]
    public void ConstructWithInjection(DiContainer diContainer)
    {
        this.diContainer = diContainer;
    }

    public void CreatePopupOnFirstAppearUnderPopups<TViewModel, TView>(TViewModel viewModel, TView view, GameObject prefab, bool rebuildLayout)
        where TViewModel : BasePopupViewModel where TView : BasePopupView<TViewModel>
    {
        CreatePopupOnFirstAppear(viewModel, view, prefab, PopupsRoot, rebuildLayout);
    }

    public void CreatePopupOnFirstAppear<TViewModel, TView>(TViewModel viewModel, TView view, GameObject prefab, Transform root, bool rebuildLayout)
        where TViewModel : BasePopupViewModel where TView : BasePopupView<TViewModel>
    {
        // Nothing is created until the view model first reports active. A view passed in is used
        // as is; otherwise the prefab is instantiated under root, once.
        OnFirstAppear(viewModel, () => Show(viewModel, view ?? Instantiate<TView>(prefab, root), rebuildLayout));
    }

    /// <summary>
    /// Places the popup beside the given transform, under its parent: index 0 right before it, 1
    /// right after it.
    /// </summary>
    public void CreatePopupOnFirstAppearInIndexAroundTransfom<TViewModel, TView>(TViewModel viewModel, TView view, GameObject prefab, Transform orientationPoint, int index, bool rebuildLayout)
        where TViewModel : BasePopupViewModel where TView : BasePopupView<TViewModel>
    {
        OnFirstAppear(viewModel, () =>
        {
            if (view == null)
            {
                // Example: orientation point at sibling index 3. Index 0 puts the view at 3 and
                // pushes the point to 4, so it sits before; index 1 puts it at 4, right after.
                view = Instantiate<TView>(prefab, orientationPoint.parent);
                view.transform.SetSiblingIndex(orientationPoint.GetSiblingIndex() + index);
            }
            Show(viewModel, view, rebuildLayout);
        });
    }

    private void OnFirstAppear(BasePopupViewModel viewModel, Action create)
    {
        // Take(1) ends the subscription after the first open; later opens reach the view through
        // the view model it was given.
        viewModel.PopupActiveStream.Where(isActive => isActive).Take(1).Subscribe(_ => create());
    }

    private TView Instantiate<TView>(GameObject prefab, Transform root) where TView : Component
    {
        // Instantiating through the DiContainer runs the prefab's [Inject] methods. TView must be
        // on the prefab's root object, as GetComponent does not search children.
        return diContainer.InstantiatePrefab(prefab, root).GetComponent<TView>();
    }

    /// <summary>
    /// The view subscribes after the open was announced, so it is opened here; a popup asking for a
    /// layout rebuild keeps its animator off until the offscreen rebuild ends.
    /// </summary>
    private void Show<TViewModel>(TViewModel viewModel, BasePopupView<TViewModel> view, bool rebuildLayout) where TViewModel : BasePopupViewModel
    {
        view.SetViewModel(viewModel);
        if (!rebuildLayout)
        {
            view.SetActive(viewModel.IsActive);
            return;
        }

        // A popup asking for a rebuild needs an Animator on the view's root object.
        var animator = view.GetComponent<Animator>();
        animator.enabled = false;
        // Values from the rebuild are ignored; the view is shown only when the rebuild completes.
        view.gameObject.AddComponent<OffscreenUiRebuilder>().Rebuild().Subscribe(_ => { }, () =>
        {
            animator.enabled = true;
            // IsActive is read at completion, so a popup closed during the rebuild stays hidden.
            view.SetActive(viewModel.IsActive);
        });
    }
}
