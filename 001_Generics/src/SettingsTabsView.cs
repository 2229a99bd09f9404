/*
 * Builds one tab per entry in the view model and keeps whichever tab is active drawn in front of
 * the others. SetViewModel must run first: it subscribes to the active index, then creates the
 * tabs and a hidden placeholder inside the container. On each activation the chosen tab moves out
 * to this object's transform as its last child. The placeholder takes its slot, and the previously
 * active tab goes back to the slot the placeholder held.
 */
using System.Linq;
using UniRx;
using UnityEngine;
using UnityEngine.UI;

public class SettingsTabsView : MonoBehaviour {
	[Header("References")]
	[SerializeField] private Transform tabsContainer;
	[Header("Parameters")]
	[SerializeField] private GameObject categoryTabPrefab;

	private Transform activeTab;
	private GameObject activeTabPlaceholder;

	private SettingsTabsViewModel viewModel;

	public void SetViewModel(SettingsTabsViewModel viewModel) {
		this.viewModel = viewModel;

		viewModel.ActiveCardIndex.Where(x => x >= 0).Subscribe(PutActivatedTabInTheFront);

		CreateTabs();
	}

	private void CreateTabs() {
		for (var tabIndex = 0; tabIndex < viewModel.TabsCount; tabIndex++) {
			var tab = Instantiate(categoryTabPrefab, tabsContainer);
			var tabView = tab.GetComponent<SettingsCategoryTabView>();
			tabView.SetViewModel(viewModel.CreateTabViewModel(tabIndex));
		}

		// create placeholder for active tab
		activeTabPlaceholder = new GameObject("TabPlaceholder", typeof(RectTransform));
		activeTabPlaceholder.transform.parent = tabsContainer;
		activeTabPlaceholder.SetActive(false);
	}

	/// <summary>
	/// tabIndex is used as a child index of the container, and the placeholder holds the active
	/// tab's slot so the other tabs keep their indices. Example with tabs A,B,C and placeholder P:
	/// activating 1 gives A,P,C with B in front. Activating 2 then reads P's index 1, moves P to 2
	/// (A,C,P), lifts C out (A,P), and puts B back at 1 (A,B,P).
	/// </summary>
	private void PutActivatedTabInTheFront(int tabIndex) {
		var placeholderSiblingIndex = activeTabPlaceholder.transform.GetSiblingIndex();

		var tabToPutInFront = tabsContainer.GetChild(tabIndex);

		// activate placeholder and put it in active tab parent
		activeTabPlaceholder.transform.SetSiblingIndex(tabIndex);
		activeTabPlaceholder.SetActive(true);

		// set new active tab
		tabToPutInFront.parent = transform;
		tabToPutInFront.SetAsLastSibling();

		// put previous active tab back to its parent
		if (activeTab != null) {
			activeTab.parent = tabsContainer;
			activeTab.SetSiblingIndex(placeholderSiblingIndex);
		}

		activeTab = tabToPutInFront;
	}
}
