/*
 * Builds the chefery cell UI. After Zenject injects the managers, SetViewModel wraps the incoming
 * section view model in a CheferyCellViewModel and wires the activation button. It then gives each
 * child view a view model created by that wrapper, and recomputes the blender button's visibility
 * on every chefery update. Activate and Deactivate swap between the active and inactive cell parts
 * and point VisiblePart at the part that is switched on.
 */
using UnityEngine;
using Zenject;
using UniRx;
using UnityEngine.UI;

public class CheferyCellView : SectionElementView {
	// --- References ---
	[Header("References")]
	[SerializeField] private ActiveCellPartController activeCellPart;
	[SerializeField] private InactiveCellPartController inactiveCellPart;
	[SerializeField] private CheferyCellLoadingView cellLoadingProgressView;
	[SerializeField] private UIButton cellActivationButton;
	[SerializeField] private CheferyEarningsView earningsView;
	[SerializeField] private CheferyUpgradeButtonView upgradeButtonView;
	[SerializeField] private ReactiveButtonView blenderButtonView;
	[SerializeField] private ReactiveGameObjectView maxedView;
	[SerializeField] private Transform countIndicatorParent;
	// --- Components ---
	[Header("Components")]
	[SerializeField] private SpriteFountainView spriteFountainView;
	// --- Prefabs ---
	[Header("Prefabs")]
	[SerializeField] private GameObject countIndicatorPrefab;

	private CheferyCellViewModel cheferyCellViewModel;
	private string inlineCoinIconTag;
	private CheferyManager cheferyManager;
	private ITransactionHandler transactionHandler;
	private RestorationManager restorationManager;
	private DecorationManager decorationManager;
	private MultiplicationManager multiplicationManager;
	private KitchenUpsManager kitchenUpsManager;
	private FocusingCenter focusingCenter;
	private Bank bank;
	private IAudioManager audioManager;

	// INJECT
	[Inject]
	public void ConstructWithInjection(CheferyManager cheferyManager, ITransactionHandler transactionHandler,
		RestorationManager restorationManager, DecorationManager decorationManager, MultiplicationManager multiplicationManager, KitchenUpsManager kitchenUpsManager,
		Bank bank, FocusingCenter focusingCenter, IAudioManager audioManager) {

		this.cheferyManager = cheferyManager;
		this.transactionHandler = transactionHandler;
		this.restorationManager = restorationManager;
		this.decorationManager = decorationManager;
		this.multiplicationManager = multiplicationManager;
		this.kitchenUpsManager = kitchenUpsManager;
		this.focusingCenter = focusingCenter;
		this.bank = bank;
		this.audioManager = audioManager;
	}

	protected override void Awake() {
		base.Awake();
		gameObject.name = "CheferyCell";
	}

	public override void SetViewModel(SectionElementViewModel viewModel) {
		// This needs the injected managers, so ConstructWithInjection must have run first. The
		// base class receives the wrapper, not the raw view model.
		cheferyCellViewModel = new CheferyCellViewModel(viewModel, cheferyManager, transactionHandler, decorationManager, multiplicationManager, kitchenUpsManager, bank, focusingCenter, audioManager);
		base.SetViewModel(cheferyCellViewModel);

		cellActivationButton.OnClickAsObservable().Subscribe((_) => {
			cheferyCellViewModel.ElementSelected();
		});

		// The update stream is backed by a BehaviorSubject seeded with a value, so this handler
		// also runs once at subscription time.
		cheferyCellViewModel.CheferyUpdateStream.Subscribe((_) => { ChangeBlenderStatus(); });

		// Each child view gets a fresh view model from the wrapper. Those view models subscribe
		// themselves to the wrapper's update stream and refresh on each update.
		cellLoadingProgressView.SetViewModel(cheferyCellViewModel.CreateCellLoadingViewModel());
		spriteFountainView.SetViewModel(cheferyCellViewModel.CreateSpriteFountainViewModel());
		upgradeButtonView.SetViewModel(cheferyCellViewModel.CreateCheferyUpgradeButtonViewModel());
		earningsView.SetViewModel(cheferyCellViewModel.CreateEarningsViewModel());
		blenderButtonView.SetViewModel(cheferyCellViewModel.CreateBlenderButtonViewModel());
		maxedView.SetViewModel(cheferyCellViewModel.CreateMaxedViewModel());

		InitializeCountIndicator(cheferyCellViewModel);

		// Applies the blender status directly after all child views are bound.
		ChangeBlenderStatus();
	}

	/// <summary>
	/// The blender shortcut is visible only when the chefery level is maxed and the blender itself
	/// is not yet maxed.
	/// </summary>
	private void ChangeBlenderStatus() {
		blenderButtonView.gameObject.SetActive(cheferyCellViewModel.CheferyLevelMaxed && !kitchenUpsManager.BlenderMaxed);
	}

	/// <summary>
	/// Passing false to SetParent keeps the prefab's local layout instead of its world position.
	/// The prefab must carry a CountIndicatorView component, or GetComponent returns null.
	/// </summary>
	private void InitializeCountIndicator(CheferyCellViewModel viewModel) {
		GameObject countIndicator = Instantiate(countIndicatorPrefab);
		countIndicator.transform.SetParent(countIndicatorParent, false);

		CountIndicatorView countIndicatorView = countIndicator.GetComponent<CountIndicatorView>();
		
		countIndicatorView.SetViewModel(viewModel.CreateCountIndicatorViewModel());
	}

	private void SetLookWhenCellIsActive() {
		VisiblePart = activeCellPart.GetComponent<RectTransform>();
		activeCellPart.ChangeState(true);
		inactiveCellPart.ChangeState(false);
	}

	private void SetLookWhenCellIsInactive() {
		VisiblePart = inactiveCellPart.GetComponent<RectTransform>();
		activeCellPart.ChangeState(false);
		inactiveCellPart.ChangeState(true);
	}

	/// <summary>
	/// The active look is applied before the base call, so VisiblePart already points at the active
	/// part when base.Activate runs.
	/// </summary>
	public override void Activate() {
		SetLookWhenCellIsActive();
		base.Activate();
	}

	/// <summary>
	/// The inactive look is applied before the base call, mirroring Activate.
	/// </summary>
	public override void Deactivate() {
		SetLookWhenCellIsInactive();
		base.Deactivate();
	}
}
