/*
 * Builds the trash receipt. It clears both containers, creates ItemsMaxCount item cards and the
 * same number of placeholders, binds the first ItemCount cards to trash item view models and hides
 * the rest, then writes a rich-text title. Example: ItemsMaxCount 5 with three bonus items gives
 * five cards, three bound and two hidden, over five placeholders.
 */
using TMPro;
using UnityEngine;

public class CofTrashReceiptView : MonoBehaviour {
	[Header("Components")]
	[SerializeField] private GameObject itemsContainer;
	[SerializeField] private GameObject placeholderContainer;
	[SerializeField] private TextMeshProUGUI titleLabel;
	
	[Header("Parameters")]
	[SerializeField] private GameObject itemPrefab;
	[SerializeField] private GameObject placeholderPrefab;
	[SerializeField] private float titleSize = 0;
	[SerializeField] private Color titleTextColor;

	public CofTrashReceiptViewModel ViewModel { get; private set; }

	public void SetViewModel(CofTrashReceiptViewModel viewModel) {
		ViewModel = viewModel;
		SetupView();
		SetTitleLabel();
	}

	private void SetupView() {
		RemoveExistingItems();
		PrepareView();
		LoadViewWithData();
	}

	private void RemoveExistingItems() {
		if (itemsContainer.transform.childCount > 0) {
			itemsContainer.DestroyAllChildrenImmediately();
		}

		if (placeholderContainer.transform.childCount > 0) {
			placeholderContainer.DestroyAllChildrenImmediately();
		}
	}

	private void PrepareView() {
		for (int i = 0; i < ViewModel.ItemsMaxCount; i++) {
			gameObject.InstantiateGameObject(itemPrefab, itemsContainer);
		}
		
		for (int i = 0; i < ViewModel.ItemsMaxCount; i++) {
			gameObject.InstantiateGameObject(placeholderPrefab, placeholderContainer);
		}
	}
	
	private void LoadViewWithData() {
		for (int i = 0; i < ViewModel.ItemCount; i++) {
			var index = i;
			// Card i is bound to bonus i, and the receipt view model records each created view
			// model in that same order, which sets the order in which items later fall. ItemCount
			// must not exceed ItemsMaxCount, or GetChild runs past the last card.
			GameObject card = itemsContainer.transform.GetChild(i).gameObject;
			card.GetComponent<CofTrashItemView>().SetViewModel(ViewModel.CreateBonusItemViewModel(index));
			card.SetActive(true);
		}
		DisableSpareOnes();
	}
	
	private void DisableSpareOnes() {
		for (int i = ViewModel.ItemCount; i < ViewModel.ItemsMaxCount; i++) {
			itemsContainer.transform.GetChild(i).gameObject.SetActive(false);
		}
	}

	private void SetTitleLabel() {
		titleLabel.text = $"<color=#{ColorUtility.ToHtmlStringRGB(titleTextColor)}><size={titleSize}>{ViewModel.Title}</color></size>\n{ViewModel.Subtitle}";
	}
}
