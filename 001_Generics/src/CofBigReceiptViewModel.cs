/*
 * Holds the data and button logic behind the big receipt panel. ViewState starts at First. A
 * give-up tap moves it to Second and a keep-playing tap moves it back, and each change fires
 * UpdateStream so the view redraws its title and buttons. Kill and lose-rewards taps are only
 * passed out through KillRoachStream and LoseRewardsStream, and a kill tap also bursts the star
 * fountain. The show/hide state is separate: StateStream replays the constructor's value, and
 * DidStartHiding is the view reporting that hiding has begun.
 */
using System;
using System.Collections.Generic;
using I2.Loc;
using UniRx;

public class CofBigReceiptViewModel {
  /// <summary>
  /// It is built as a BehaviorSubject but exposed only as IObservable, so inside this class it
  /// carries just the constructor's value, which each new subscriber receives at once.
  /// </summary>
  public readonly IObservable<CofBigReceiptViewState> StateStream;

  private ReactiveButtonViewModel giveUpButtonViewModel;
  private ReactiveButtonViewModel killRoachButtonViewModel;
  private ReactiveButtonViewModel loseRewardsButtonViewModel;
  private ReactiveButtonViewModel keepPlayingButtonViewModel;
  private readonly int price;
  private readonly List<CofBonusItemModel> bonusItems;
  private readonly Subject<Unit> updateSubject = new Subject<Unit>();
  private readonly Subject<Unit> killRoachSubject = new Subject<Unit>();
  private readonly Subject<Unit> loseRewardsSubject = new Subject<Unit>();
  private readonly Subject<Unit> didStartHidingSubject = new Subject<Unit>();

  public IObservable<Unit> UpdateStream {
    get {
      return updateSubject;
    }
  }

  public IObservable<Unit> KillRoachStream {
    get {
      return killRoachSubject;
    }
  }

  public IObservable<Unit> LoseRewardsStream {
    get {
      return loseRewardsSubject;
    }
  }

  public IObservable<Unit> DidStartHidingStream {
    get {
      return didStartHidingSubject.AsObservable();
    }
  }

  public string Title {
    get {
      // Any ViewState other than First or Second makes Title throw.
      switch (ViewState) {
        case CofBigReceiptState.First:
          return ScriptLocalization.COF_ROACH.TITLE1;
        case CofBigReceiptState.Second:
          return ScriptLocalization.COF_ROACH.TITLE2;
        default:
          throw new ArgumentOutOfRangeException();
      }
    }
  }

  public string GiveUpButtonText {
    get {
      return ScriptLocalization.COF_ROACH_BUTTON.GIVEUP.ToUpper();
    }
  }

  public string KillRoachButtonText {
    get {
      return ScriptLocalization.COF_ROACH_BUTTON.KILL.ToUpper();
    }
  }

  public string KeepPlayingText {
    get {
      return ScriptLocalization.COF_ROACH_BUTTON.KEEP_PLAYING.ToUpper();
    }
  }

  public string LoseRewardsText {
    get {
      return ScriptLocalization.COF_ROACH_BUTTON.LOSE_ALL.ToUpper();
    }
  }

  public string KillRoachStarsText {
    get {
      // The price follows a TextMeshPro sprite tag, so a price of 5 gives "<sprite name=star>5".
      return "<sprite name=star>" + price;
    }
  }

  public CofBigReceiptState ViewState { get; private set; }

  /// <summary>
  /// Each button view model is created and subscribed only on the first read, and later reads
  /// return the same instance, so binding the view again adds no second handler.
  /// </summary>
  public ReactiveButtonViewModel GiveUpButtonViewModel {
    get {
      if (giveUpButtonViewModel == null) {
        giveUpButtonViewModel = new ReactiveButtonViewModel();
        giveUpButtonViewModel.ButtonTapStream.Subscribe(_ => GiveUpButtonPressed());
      }
      return giveUpButtonViewModel;
    }
  }

  public ReactiveButtonViewModel KillRoachButtonViewModel {
    get {
      if (killRoachButtonViewModel == null) {
        killRoachButtonViewModel = new ReactiveButtonViewModel();
        killRoachButtonViewModel.ButtonTapStream.Subscribe(_ => KillRoachButtonPressed());
      }
      return killRoachButtonViewModel;
    }
  }

  public ReactiveButtonViewModel LoseRewardsButtonViewModel {
    get {
      if (loseRewardsButtonViewModel == null) {
        loseRewardsButtonViewModel = new ReactiveButtonViewModel();
        // The lose-rewards tap goes straight to loseRewardsSubject and leaves ViewState unchanged.
        loseRewardsButtonViewModel.ButtonTapStream.Subscribe(loseRewardsSubject.OnNext);
      }
      return loseRewardsButtonViewModel;
    }
  }

  public ReactiveButtonViewModel KeepPlayingButtonViewModel {
    get {
      if (keepPlayingButtonViewModel == null) {
        keepPlayingButtonViewModel = new ReactiveButtonViewModel();
        keepPlayingButtonViewModel.ButtonTapStream.Subscribe(_ => KeepPlayingButtonPressed());
      }
      return keepPlayingButtonViewModel;
    }
  }

  public int ItemCount {
    get { return bonusItems.Count; }
  }

  public SpriteFountainViewModel FountainViewModel { get; private set; }

  public CofBigReceiptViewModel(CofBigReceiptViewState viewState, int priceForRoach, List<CofBonusItemModel> bonusItems) {
    // ViewState always starts at First; the viewState argument only seeds StateStream.
    ViewState = CofBigReceiptState.First;
    price = priceForRoach;
    // The list is kept by reference, so ItemCount and CreateBonusItemViewModel read whatever it
    // holds when they are called.
    this.bonusItems = bonusItems;
    StateStream = new BehaviorSubject<CofBigReceiptViewState>(viewState);
    FountainViewModel = new SpriteFountainViewModel();
  }

  public CofBonusItemViewModel CreateBonusItemViewModel(int index) {
    // index must lie in 0..ItemCount-1, or the list indexer throws.
    return new CofBonusItemViewModel(bonusItems[index]);
  }

  public void DidStartHiding() {
    didStartHidingSubject.OnNext(Unit.Default);
  }

  void GiveUpButtonPressed() {
    // Give-up fires UpdateStream even when the state is already Second.
    ViewState = CofBigReceiptState.Second;
    updateSubject.OnNext(Unit.Default);
  }

  void KeepPlayingButtonPressed() {
    // In First, keep-playing returns without firing an update.
    if(ViewState.Equals(CofBigReceiptState.First)) return;
    ViewState = CofBigReceiptState.First;
    updateSubject.OnNext(Unit.Default);
  }

  void KillRoachButtonPressed() {
    // Subscribers see the kill tap before the fountain bursts.
    killRoachSubject.OnNext(Unit.Default);
    FountainViewModel.Burst();
  }
}
