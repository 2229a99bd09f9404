/*
 * Drives the big receipt panel from a CofBigReceiptViewModel. SetViewModel subscribes to the view
 * model's state and update streams, copies the button texts, gives each button view its view
 * model, and rebuilds the reward list. A state value can show the panel, play its hide clip, or
 * first let the roach view scare its roaches away and then hide. UpdateView sets the title and
 * chooses one of two button containers from the view model's ViewState. Hiding tells the view
 * model it has started, plays the hide clip, and deactivates the game object once that clip's
 * length has passed.
 */
using System;
using System.Collections;
using UniRx;
using UnityEngine;
using TMPro;

public class CofBigReceiptView : MonoBehaviour {
  [SerializeField] private GameObject itemPrefab;
  [SerializeField] private GameObject content;
  [SerializeField] private GameObject firstLevelButtonContainer;
  [SerializeField] private GameObject secondLevelButtonContainer;
  [SerializeField] private TextMeshProUGUI titleLabel;
  [SerializeField] private TextMeshProUGUI giveUpButtonLabel;
  [SerializeField] private TextMeshProUGUI killCockroachButtonLabel;
  [SerializeField] private TextMeshProUGUI killCockroachStarsButtonLabel;
  [SerializeField] private TextMeshProUGUI loseRewardsButtonLabel;
  [SerializeField] private TextMeshProUGUI keepPlayingButtonLabel;
  [SerializeField] private ReactiveButtonView giveUpButtonView;
  [SerializeField] private ReactiveButtonView killCockroachButtonView;
  [SerializeField] private ReactiveButtonView loseRewardsButtonView;
  [SerializeField] private ReactiveButtonView keepPlayingButtonView;
  [SerializeField] private Animator animator;
  [SerializeField] private CofReceiptRoachesView roachesView;
  [SerializeField] private SpriteFountainView starFountainView;

  private readonly string showAnimationName = "CofBigReceiptShow";
  private readonly string hideAnimationName = "CofBigReceiptHide";
  private readonly DisposeBag disposeBag = new DisposeBag();
  public CofBigReceiptViewModel ViewModel { get; private set; }

  public void SetViewModel(CofBigReceiptViewModel viewModel) {
    ViewModel = viewModel;
    // Clearing first drops the subscriptions to any earlier view model, so its streams stop
    // driving this view.
    disposeBag.ClearDisposables();
    // StateStream is created as a BehaviorSubject, so this subscription calls SetState at once
    // with the current state, before the labels and button views below are set.
    disposeBag.AddDisposable(ViewModel.StateStream.Subscribe(SetState));
    disposeBag.AddDisposable(ViewModel.UpdateStream.Subscribe(_ => UpdateView()));
    giveUpButtonLabel.text = ViewModel.GiveUpButtonText;
    killCockroachButtonLabel.text = ViewModel.KillRoachButtonText;
    loseRewardsButtonLabel.text = ViewModel.LoseRewardsText;
    keepPlayingButtonLabel.text = ViewModel.KeepPlayingText;
    killCockroachStarsButtonLabel.text = ViewModel.KillRoachStarsText;
    giveUpButtonView.SetViewModel(ViewModel.GiveUpButtonViewModel);
    killCockroachButtonView.SetViewModel(ViewModel.KillRoachButtonViewModel);
    loseRewardsButtonView.SetViewModel(ViewModel.LoseRewardsButtonViewModel);
    keepPlayingButtonView.SetViewModel(ViewModel.KeepPlayingButtonViewModel);
    starFountainView.SetViewModel(ViewModel.FountainViewModel);
    UpdateView();
    SetupView();
  }

  void UpdateView() {
    titleLabel.text = ViewModel.Title;
    // For First only the first container is active; for Second only the second one is.
    firstLevelButtonContainer.SetActive(ViewModel.ViewState.Equals(CofBigReceiptState.First));
    secondLevelButtonContainer.SetActive(ViewModel.ViewState.Equals(CofBigReceiptState.Second));
  }

  void SetupView() {
    RemoveExistingItems();
    SetupRewards();
  }

  void RemoveExistingItems() {
    if (content.transform.childCount > 0) {
      content.DestroyAllChildrenImmediately();
    }
  }

  void SetupRewards() {
    // GetChild(index) expects content to hold only the clones made in this loop, in order, which
    // is why RemoveExistingItems runs first.
    for (var index = 0; index < ViewModel.ItemCount; index++) {
      gameObject.InstantiateGameObject(itemPrefab, content);
      var bonusItemViewModel = ViewModel.CreateBonusItemViewModel(index);
      var bonusItem = content.transform.GetChild(index).GetComponent<CofBonusItemView>();
      bonusItem.SetViewModel(bonusItemViewModel);
    }
  }

  void SetState(CofBigReceiptViewState state) {
    // While the panel is inactive, every state except Show is ignored, because the hide paths
    // start coroutines, and a coroutine cannot start on an inactive object.
    if (!gameObject.activeInHierarchy && !state.Equals(CofBigReceiptViewState.Show)) {
      return;
    }
    switch (state) {
      case CofBigReceiptViewState.Show:
        gameObject.SetActive(true);
        animator.Play(showAnimationName);
        break;
      case CofBigReceiptViewState.Hide:
        StartHiding();
        break;
      case CofBigReceiptViewState.HideKillRoach:
        // StartHiding is the callback, so the hide clip starts only after the roach view reports
        // that all its roaches are done.
        roachesView.ScareRoachesAway(StartHiding);
        break;
      default:
        throw new ArgumentOutOfRangeException("state", state, null);
    }
  }

  void StartHiding() {
    ViewModel.DidStartHiding();
    animator.Play(hideAnimationName);
    // Updating the animator by zero time applies Play, so the length read below is the hide
    // clip's length.
    animator.Update(0f);
    // The wait is the length of layer 0's current state in seconds, and the object is switched off
    // when it ends.
    StartCoroutine(DisableViewAfterDelay(animator.GetCurrentAnimatorStateInfo(0).length));
  }

  IEnumerator DisableViewAfterDelay(float delay) {
    yield return new WaitForSeconds(delay);
    gameObject.SetActive(false);
    yield return null;
  }
}
