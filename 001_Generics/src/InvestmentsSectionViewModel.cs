/*
 * Creates a cell view model for each investment index from the investments data source and links
 * it to the section. A cell's activation is reported to the section, the section's activation
 * stream is passed to every cell's DisableElement, and a cell's focus request becomes the
 * section's wants-focus signal.
 */
using UniRx;

public class InvestmentsSectionViewModel : OneTypeElementSectionViewModel {
	private readonly IInvestmentsDataSource model;
	private IInvestmentsManager investmentsManager;
	private IKitchenUpsManager kitchenUpsManager;
	private IPopupsManager popupsManager;
	private IBank bank;
	private IAudioManager audioManager;
	private FocusingCenter focusingCenter;

	public InvestmentsSectionViewModel(OneTypeElementSectionViewModel viewModel, IInvestmentsManager investmentsManager, FocusingCenter focusingCenter,
		IPopupsManager popupsManager, IBank bank, IKitchenUpsManager kitchenUpsManager, IAudioManager audioManager) : base(viewModel) {
		this.investmentsManager = investmentsManager;
		this.kitchenUpsManager = kitchenUpsManager;
		this.focusingCenter = focusingCenter;
		this.popupsManager = popupsManager;
		this.bank = bank;
		this.audioManager = audioManager;

		// The data source is read once here and shared by every cell view model built later.
		model = investmentsManager.InvestmentsDataSource;
	}

	public InvestmentCellViewModel CellViewModel(int index) {
		InvestmentCellViewModel viewModel = new InvestmentCellViewModel(model, index, focusingCenter, bank, popupsManager, kitchenUpsManager, audioManager);
		viewModel.ElementActivatedStream.Subscribe(ElementActivated);
		// Each cell created here listens to elementActivation, so every value pushed there reaches
		// all cells built so far.
		elementActivation.Subscribe(viewModel.DisableElement);
		viewModel.WantsFocusStream.Subscribe((_) => { wantsFocusSubject.OnNext(Unit.Default); });
		return viewModel;
	}

	public int NumberOfElements() {
		// The number of cells equals the investment count in the data source.
		return model.InvestmentsCount;
	}
}
