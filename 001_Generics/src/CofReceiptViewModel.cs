/*
 * Supplies the small receipt panel's visibility flag, item list, texts and exit button.
 * ActiveStream replays the visible flag given to the constructor, and every exit button view model
 * it creates forwards its taps to ExitStream.
 */
using System.Collections.Generic;
using I2.Loc;
using UniRx;
using System;

public class CofReceiptViewModel {
  public readonly IObservable<bool> ActiveStream;
  public readonly int ItemMaxCount;
  private readonly List<CofBonusItemModel> bonusItems;

  private readonly Subject<Unit> exitSubject = new Subject<Unit>();
  private IResourcesLoader resourcesLoader;

  public IObservable<Unit> ExitStream {
    get {
      return exitSubject.AsObservable();
    }
  }

  public int ItemCount {
    get { return bonusItems.Count; }
  }

  public string ExitDescription {
    get {
      return ScriptLocalization.COF_RECEIPT_EXIT.DESCRIPTION;
    }
  }

  public string ExitButtonText {
    get {
      return ScriptLocalization.COF_RECEIPT_EXIT.BUTTON;
    }
  }

  public CofReceiptViewModel(bool visible, int maxItemCount, List<CofBonusItemModel> bonusItems, IResourcesLoader resourcesLoader) {
    ItemMaxCount = maxItemCount;
    this.bonusItems = bonusItems;
    this.resourcesLoader = resourcesLoader;
    ActiveStream = new BehaviorSubject<bool>(visible);
  }

  public CofBonusItemViewModel CreateBonusItemViewModel(int index) {
    // index must lie in 0..ItemCount-1, or the list indexer throws.
    return new CofBonusItemViewModel(bonusItems[index]);
  }

  public ReactiveButtonViewModel CreateExitButtonViewModel() {
    var viewModel = new ReactiveButtonViewModel();
    // Each call makes a new button view model with its own subscription; CofReceiptView calls this
    // once per SetViewModel.
    viewModel.ButtonTapStream.Subscribe(_ => ExitButtonTapped());
    return viewModel;
  }

  void ExitButtonTapped() {
    exitSubject.OnNext(Unit.Default);
  }
}
