/*
 * Shows the bonus summary screen from a CofSummaryViewModel's state stream. On each state change
 * it either hides the object, or fills the labels, picks which button group is shown, binds new
 * button view models and rebuilds one item view per bonus. The normal state shows stay and exit
 * buttons. The monster state shows a single button bound to the exit view model, so its tap also
 * reaches the exit stream.
 */
using System;
using I2.Loc;
using TMPro;
using UnityEngine;
using UniRx;

public class CofSummaryView : MonoBehaviour {
	[SerializeField] private TextMeshProUGUI titleLabel;
	[SerializeField] private TextMeshProUGUI subtitleLabel;
	[SerializeField] private TextMeshProUGUI exitButtonLabel;
	[SerializeField] private TextMeshProUGUI stayButtonLabel;
	[SerializeField] private TextMeshProUGUI yayButtonLabel;
	[SerializeField] private ReactiveButtonView exitButtonView;
	[SerializeField] private ReactiveButtonView stayButtonView;
	[SerializeField] private ReactiveButtonView yayButtonView;
	[SerializeField] private GameObject content;
	[SerializeField] private GameObject itemPrefab;
	[SerializeField] private GameObject summaryButtonsContainer;
	[SerializeField] private GameObject monsterButtonContainer;
	[SerializeField] private GridLayoutGroupScaling gridLayoutGroup;

	public CofSummaryViewModel ViewModel { get; private set; }
	private readonly DisposeBag disposeBag = new DisposeBag();

	public void SetViewModel(CofSummaryViewModel viewModel) {
		ViewModel = viewModel;
		// Clearing first drops the subscription to any earlier view model, so only the current
		// state stream drives this view.
		disposeBag.ClearDisposables();
		disposeBag.AddDisposable(ViewModel.StateStream.Subscribe(UpdateView));
	}

	private void UpdateView(CofSummaryViewState state) {
		bool isVisible = !state.Equals(CofSummaryViewState.Hidden);
		gameObject.SetActive(isVisible);

		if (!isVisible) {
			return;
		}
		titleLabel.text = ViewModel.Title;
		subtitleLabel.text = ViewModel.Subtitle;
		// This is created once per update and used by whichever exit-type button the state shows.
		// Creating it replaces the view model's previous exit subscription.
		var exitButtonViewModel = ViewModel.CreateExitButtonViewModel();
		switch (state) {
			case CofSummaryViewState.VisibleNormal:
				summaryButtonsContainer.SetActive(true);
				monsterButtonContainer.SetActive(false);
				stayButtonView.SetViewModel(ViewModel.CreateStayButtonViewModel());
				stayButtonLabel.text = ViewModel.StayButtonText;
				exitButtonView.SetViewModel(exitButtonViewModel);
				exitButtonLabel.text = ViewModel.ExitButtonText;
				break;
			case CofSummaryViewState.VisibleMonster:
				summaryButtonsContainer.SetActive(false);
				monsterButtonContainer.SetActive(true);
				yayButtonView.SetViewModel(exitButtonViewModel);
				yayButtonLabel.text = ViewModel.YayButtonText;
				break;
			default:
				throw new ArgumentOutOfRangeException("state", state, null);
		}
		
		// Items are rebuilt after the buttons, and then the grid layout is recalculated for the
		// new children.
		BuildItems();
		gridLayoutGroup.UpdateLayout();
	}

	private void RemoveExistingItems() {
		if (content.transform.childCount > 0) {
			content.DestroyAllChildrenImmediately();
		}
	}

	private void BuildItems() {
		RemoveExistingItems();
		
		for (int i = 0; i < ViewModel.ItemCount(); i++) {
			var item = gameObject.InstantiateGameObject(itemPrefab, content);
			var itemView = item.GetComponent<CofBonusItemView>();
			itemView.SetViewModel(ViewModel.CreateBonusItemViewModel(i));
		}
	}
}
