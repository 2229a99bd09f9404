/*
 * Binds the small receipt panel to a CofReceiptViewModel. It follows ActiveStream to show or hide
 * the panel, wires the exit button and its texts, and rebuilds the item slots. It creates
 * ItemMaxCount slots and fills only the first ItemCount of them, so the remaining slots stay as
 * the prefab made them.
 */
using UnityEngine;
using TMPro;
using UniRx;

public class CofReceiptView : MonoBehaviour {
  [SerializeField] private GameObject itemPrefab;
  [SerializeField] private GameObject content;
  [SerializeField] private ReactiveButtonView exitButtonView;
  [SerializeField] private TextMeshProUGUI exitLabel;
  [SerializeField] private TextMeshProUGUI exitButtonLabel;
  [SerializeField] private Animator animator;

  private readonly DisposeBag disposeBag = new DisposeBag();
  public CofReceiptViewModel ViewModel { get; private set; }

  public void SetViewModel(CofReceiptViewModel viewModel) {
    ViewModel = viewModel;
    disposeBag.ClearDisposables();
    // ActiveStream is a BehaviorSubject, so SetEnabled runs at once with the current flag.
    disposeBag.AddDisposable(ViewModel.ActiveStream.Subscribe(SetEnabled));
    exitButtonView.SetViewModel(ViewModel.CreateExitButtonViewModel());
    exitLabel.text = ViewModel.ExitDescription;
    exitButtonLabel.text = ViewModel.ExitButtonText.ToUpper();
    SetupView();
  }

  void SetupView() {
    RemoveExistingItems();
    PrepareView();
    UpdateView();
  }

  void RemoveExistingItems() {
    // Old slots are cleared even when inactive, so the instantiation below starts from none.
    if (content.transform.childCount > 0) {
      content.DestroyAllChildrenImmediately();
    }
  }

  void PrepareView() {
    for (var index = 0; index < ViewModel.ItemMaxCount; index++) {
      gameObject.InstantiateGameObject(itemPrefab, content);
    }
  }

  void UpdateView() {
    // If ItemCount exceeds ItemMaxCount, GetChild is asked for a slot that does not exist and
    // throws.
    for (var index = 0; index < ViewModel.ItemCount; index++) {
      var bonusItemViewModel = ViewModel.CreateBonusItemViewModel(index);
      var bonusItem = content.transform.GetChild(index).GetComponent<CofBonusItemView>();
      bonusItem.SetViewModel(bonusItemViewModel);
    }
  }

  void SetEnabled(bool enabled) {
    if (enabled) {
      gameObject.SetActive(true);
      animator.Play("CofReceiptShow");
    } else if (gameObject.activeInHierarchy) {
      animator.Play("CofReceiptHide");
    }
  }
}
