/*
 * View model for the cookbook cell. It passes read-only data straight through from the cell model
 * and relays events through three subjects. The view calls CellTapped, and the section view model
 * listens for it. The section pushes claim availability and model-update notices in through
 * OnClaimAvailable and ModelUpdated, which the view turns into mark and label changes.
 */
using UniRx;
using System;

public class CookbookSectionCellViewModel : SectionElementViewModel
{
    private readonly CookbookSectionCellModel model;
    private readonly Subject<Unit> cellTappedSubject = new Subject<Unit>();
    private readonly Subject<bool> modelUpdateSubject = new Subject<bool>();
    /// <summary>
    /// The BehaviorSubject starts at false, so the mark stays hidden until told otherwise, and a
    /// late subscriber still gets the current claim state.
    /// </summary>
    private readonly BehaviorSubject<bool> claimAvailableSubject = new BehaviorSubject<bool>(false);

    public CookbookSectionCellViewModel(int elementId, CookbookSectionCellModel model, FocusingCenter focusingCenter, IAudioManager audioManager) : base(elementId, focusingCenter, audioManager)
    {
        this.model = model;
    }

    /// <summary>
    /// This constructor sets no model, so the data properties need instances built with the other
    /// constructor.
    /// </summary>
    public CookbookSectionCellViewModel(SectionElementViewModel viewModel) : base(viewModel) { }

    #region Init

    public IObservable<Unit> CellTappedStream { get { return cellTappedSubject.AsObservable(); } }
    public IObservable<bool> ModelUpdateStream { get { return modelUpdateSubject.AsObservable(); } }
    public IObservable<bool> ClaimAvailableStream { get { return claimAvailableSubject.AsObservable(); } }

    public string Title { get { return model.Title; } }
    public string Description { get { return model.Description; } }
    public string CookbookIconPath { get { return model.CookbookIconPath; } }
    public Country CurrentCountry { get { return model.CurrentCountry; } }

    public double OnlineInvestmentsBonus { get { return model.BonusOnlineInvestments; } }
    public double OfflineInvestmentsBonus { get { return model.BonusOfflineInvestments; } }
    public double ChopValueBonus { get { return model.BonusChopValue; } }
    public string CurrentCountryIconPath { get { return model.CurrentCountryIconPath; } }

    #endregion

    public void CellTapped() { cellTappedSubject.OnNext(Unit.Default); }
    public void OnClaimAvailable(bool available) { claimAvailableSubject.OnNext(available); }
    /// <summary>
    /// The true payload carries no meaning; the view only uses the signal to refresh its bonus
    /// labels.
    /// </summary>
    public void ModelUpdated() { modelUpdateSubject.OnNext(true); }
}
