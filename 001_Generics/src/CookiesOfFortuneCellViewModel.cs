/*
 * Wraps a section element model for the cookies-of-fortune cell and turns CofManager state into
 * streams and text. Each UpdateCellStatus call, which the view makes once a second, rebuilds the
 * hanging card text, signals the timer stream and pushes the current status; the status stream
 * drops repeats. The model also registers the cell as focusable under Bonuses and builds the play
 * button model, whose taps start the game.
 */
using System;
using ZenriNor.Globals;
using UnityEngine;
using UniRx;
using I2.Loc;

public class CookiesOfFortuneCellViewModel : SectionElementViewModel
{
    private IScriptLocalization scriptLocalization;
    private CofStatus currentStatus;
    /// <summary>
    /// Starts at locked, so a new subscriber gets locked before the first refresh.
    /// </summary>
    private readonly BehaviorSubject<CofStatus> updateStatusSubject = new BehaviorSubject<CofStatus>(CofStatus.locked);
    private readonly Subject<Unit> updatedTimerSubject = new Subject<Unit>();
    private ICofManager cofManager;
    private TimeFormatter timeFormatter;
    private DisposeBag startGameDisposeBag = new DisposeBag();

    public CookiesOfFortuneCellViewModel(SectionElementViewModel viewModel, ICofManager cofManager, IScriptLocalization scriptLocalization) : base(viewModel)
    {
        this.cofManager = cofManager;
        this.scriptLocalization = scriptLocalization;
        timeFormatter = new TimeFormatter();
        RegisterAsFocusable(FocusableMenuSection.Bonuses, ElementId);
    }

    public IObservable<CofStatus> UpdateStatusStream => updateStatusSubject.DistinctUntilChanged().AsObservable();
    public IObservable<Unit> UpdatedTimerStream => updatedTimerSubject.AsObservable();
    public string Title => ScriptLocalization.COF_CELL.TITLE;
    public string DescriptionPart1 => ScriptLocalization.COF_CELL.DESCRIPTION;
    public string DescriptionPart2 => ScriptLocalization.COF_CELL.DESCRIPTION2;
    public string HangingCardInfo { get; private set; }

    public void UpdateCellStatus()
    {
        UpdateHangingCardInfo();
        updatedTimerSubject.OnNext(Unit.Default);
        updateStatusSubject.OnNext(cofManager.Status);
    }

    private void UpdateHangingCardInfo()
    {
        // Only locked and pending set the text; any other status keeps the previous text.
        switch (cofManager.Status)
        {
            case CofStatus.locked:
                // Fills the first replacement tag with the localized name of the unlock country.
                HangingCardInfo = ScriptLocalization.COF_CELL_SUBTITLE.LOCKED.Replace(Constants.ReplacementTag(1), scriptLocalization.GetCountryString(cofManager.UnlockCountry));
                break;
            case CofStatus.pending:
                HangingCardInfo = ScriptLocalization.COF_CELL_SUBTITLE.UNAVAILABLE.Replace("#1", TimeLeftString());
                break;
        }
    }

    private string TimeLeftString()
    {
        return timeFormatter.FormatWithHoursMinutesSeconds((float)cofManager.TimeToCof);
    }

    public ReactiveButtonViewModel CreatePlayButtonViewModel()
    {
        // Clears tap subscriptions from any earlier button model, so only the newest one starts
        // the game.
        startGameDisposeBag.ClearDisposables();

        ReactiveButtonViewModel reactiveButtonViewModel = new ReactiveButtonViewModel();
        startGameDisposeBag.AddDisposable(reactiveButtonViewModel.ButtonTapStream.Subscribe(_ => CellTapped()));

        return reactiveButtonViewModel;
    }

    private void CellTapped()
    {
        cofManager.StartCofGame();
    }

    ~CookiesOfFortuneCellViewModel()
    {
        startGameDisposeBag.ClearDisposables();
        startGameDisposeBag = null;
    }
}
