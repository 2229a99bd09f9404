/*
 * Lays out the investments section. After injection, SetViewModel wraps the section view model in
 * an InvestmentsSectionViewModel. AddContent instantiates one cell prefab per investment reported
 * by that wrapper. Each cell is created through the DI container, named by index and bound to a
 * per-index cell view model. Its show-fully and focus streams are forwarded into the section's
 * subjects.
 */
using UnityEngine;
using Zenject;
using UniRx;

public class InvestmentsSectionView : OneTypeElementSectionView {
	private InvestmentsManager investmentsManager;
	private FocusingCenter focusingCenter;
	private PopupsManager popupsManager;
	private Bank bank;
	private DiContainer diContainer;
	private KitchenUpsManager kitchenUpsManager;
	private IAudioManager audioManager;

	// INJECT
	[Inject]
	public void ConstructWithInjection(InvestmentsManager investmentsManager, FocusingCenter focusingCenter, PopupsManager popupsManager,
		Bank bank, DiContainer diContainer, KitchenUpsManager kitchenUpsManager, IAudioManager audioManager) {
		this.investmentsManager = investmentsManager;
		this.focusingCenter = focusingCenter;
		this.popupsManager = popupsManager;
		this.bank = bank;
		this.diContainer = diContainer;
		this.kitchenUpsManager = kitchenUpsManager;
		this.audioManager = audioManager;
	}

	// --- Other Methods ---
	public InvestmentsSectionViewModel ViewModel { get; private set; }

	public override void SetViewModel(OneTypeElementSectionViewModel viewModel) {
		// The wrapper is kept in ViewModel and used by AddContent and InstantiateElement. The base
		// still receives the original view model.
		ViewModel = new InvestmentsSectionViewModel(viewModel, investmentsManager, focusingCenter, popupsManager, bank, kitchenUpsManager, audioManager);
		base.SetViewModel(viewModel);
	}

	protected override void AddContent() {
		// Zero investments leaves the section empty.
		for (int elementId = 0; elementId < ViewModel.NumberOfElements(); elementId++) {
			InstantiateElement(elementId);
		}
	}

	protected override void InstantiateElement(int elementId) {
		// Instantiating through the DiContainer lets Zenject inject into the new cell's components
		// before it is bound.
		GameObject elementGameObject = diContainer.InstantiatePrefab(elementPrefab, gameObject.transform);
		// For example, element 3 is named "InvestmentCell3".
		elementGameObject.name = GetNamePrefix() + elementId;

		InvestmentCellView elementView = elementGameObject.GetComponent<InvestmentCellView>();
		if (elementView != null) {
			elementView.SetViewModel(ViewModel.CellViewModel(elementId));
			// Show-fully requests are fed straight into the section's subject.
			elementView.ElementToShowFullyIfPartiallyHiddenStream.Subscribe(elementToShowFullyIfPartiallyHiddenSubject);
			// Focus requests are re-emitted with the cell view itself, so the section knows which
			// cell to focus.
			elementView.ElementToFocusStream.Subscribe((_) => { elementToFocusSubject.OnNext(elementView); });
			return;
		}
		else {
			// A prefab without an InvestmentCellView is logged as an error and left unbound.
			Debug.LogError(string.Format("Section element {0} does not have Section Element View or One Type Element Section View component. Add it!", elementGameObject.name));
		}
	}

	protected override string GetNamePrefix() {
		return "InvestmentCell";
	}
}
