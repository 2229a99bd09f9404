/*
 * Derives the unlock cell state from the available-draws stream: Maxed, AbleToUnlock or
 * UnableToUnlock. Each change is published through a Subject. The description, the unlock-button
 * tap handling and the count indicator text all depend on that state.
 */
using System;
using UniRx;

public class UnlockRestorationItemCellViewModel : SectionElementViewModel
{
    private RestorationManager restorationManager;
    private DecorationManager decorationManager;
    private PopupsManager popupsManager;
    
    /// <summary>
    /// A plain Subject, so late subscribers get only future states, not the current one.
    /// </summary>
    private Subject<UnlockRestorationItemCellState> cellStateChangeSubject = new Subject<UnlockRestorationItemCellState>();
        
    public UnlockRestorationItemCellViewModel(SectionElementViewModel viewModel,
        RestorationManager restorationManager,
        DecorationManager decorationManager,
        PopupsManager popupsManager) : base(viewModel)
    {
        this.restorationManager = restorationManager;
        this.decorationManager = decorationManager;
        this.popupsManager = popupsManager;
        
        // The state is set only when this stream emits. Before that, the property holds the enum's
        // default value.
        decorationManager.RestorationItemsDataSource.AvailableRestorationItemDrawsStream.Subscribe(OnAvailableRestorationItemDrawsChange);
    }

    public int RestorationDecorationsCount => decorationManager.RestorationItemsDataSource.RestorationDecorationsCount;

    public int UnlockedRestorationDecorationsCount => decorationManager.RestorationItemsDataSource.UnlockedRestorationDecorationsCount;

    public UnlockRestorationItemCellState UnlockRestorationItemCellState { get; private set; }

    public IObservable<UnlockRestorationItemCellState> CellStateChangeSubject => cellStateChangeSubject.AsObservable();

    public ReactiveButtonViewModel CreateViewModelForUnlockButton()
    {
        var viewModel = new ReactiveButtonViewModel();

        viewModel.ButtonTapStream.Subscribe(_=>OnUnlockButtonTap());

        return viewModel;
    }

    public CountIndicatorViewModel CreateCountIndicatorViewModel()
    {
        var viewModel = new CountIndicatorViewModel(GetCountString(), IsCountMaxed(), ResponsiveUiRules.NotificationRules, true);

        // The counts are read again only when the cell state changes, not when the decoration
        // totals change.
        CellStateChangeSubject.Subscribe(_ =>
        {
            viewModel.IconChangeObserver.OnNext(IsCountMaxed());
            viewModel.TextChangeObserver.OnNext(GetCountString());
        });

        return viewModel;
    }

    private void OnUnlockButtonTap()
    {
        // A tap in any other state is ignored.
        if (UnlockRestorationItemCellState == UnlockRestorationItemCellState.AbleToUnlock)
        {
            popupsManager.RestorationItemDrawingPopupViewModel.OpenPopup();
        }
    }

    private void OnAvailableRestorationItemDrawsChange(int drawsNumber)
    {
        // Having no locked decoration wins over draws: with 3 draws and nothing locked, the state
        // is Maxed.
        if (!decorationManager.RestorationItemsDataSource.LockedRestorationDecorationExsists)
        {
            ChangeState(UnlockRestorationItemCellState.Maxed);

            return;
        }

        if (drawsNumber > 0)
        {
            ChangeState(UnlockRestorationItemCellState.AbleToUnlock);

            return;
        }

        ChangeState(UnlockRestorationItemCellState.UnableToUnlock);
    }

    private void ChangeState(UnlockRestorationItemCellState state)
    {
        // The property is set before OnNext, so subscribers that read Description or the counts
        // see the new state.
        UnlockRestorationItemCellState = state;

        cellStateChangeSubject.OnNext(state);
    }

    public string Description()
    {
        switch (UnlockRestorationItemCellState)
        {
            case UnlockRestorationItemCellState.UnableToUnlock:
                return I2.Loc.ScriptLocalization.DECORATIONS_CELL_UNLOCK_DESCRIPTION.LOCKED;
            
            case UnlockRestorationItemCellState.AbleToUnlock:
                return I2.Loc.ScriptLocalization.DECORATIONS_CELL_UNLOCK_DESCRIPTION.AVAILABLE;
            
            case UnlockRestorationItemCellState.Maxed:
                return I2.Loc.ScriptLocalization.DECORATIONS_CELL_UNLOCK_DESCRIPTION.MAXED;
            
            default:
                // Thrown for any value outside the three handled states.
                throw new ArgumentOutOfRangeException();
        }
    }

    private string GetCountString()
    {
        // For example, 3 unlocked of 10 gives "3/10", while 10 of 10 gives the localized MAXED
        // text.
        return IsCountMaxed() ? I2.Loc.ScriptLocalization.GENERAL.MAXED :
            $"{UnlockedRestorationDecorationsCount}/{RestorationDecorationsCount}";
    }

    private bool IsCountMaxed()
    {
        // Uses greater-or-equal, so zero decorations in total (0 of 0) counts as maxed.
        return UnlockedRestorationDecorationsCount >= RestorationDecorationsCount;
    }
}
