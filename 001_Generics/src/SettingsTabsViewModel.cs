using System.Linq;
using UniRx;
using UnityEngine;

public class SettingsTabsViewModel : MonoBehaviour {
	public ReactiveProperty<int> ActiveCardIndex = new ReactiveProperty<int>(-1);

	private string[] tabNames;

	public SettingsTabsViewModel(string[] tabNames) {
		this.tabNames = tabNames;
	}

	public int TabsCount {
		get { return tabNames.Length; }
	}

	/// <summary>
	/// Every tab except index 0 gets true as its second argument; all get an empty label.
	/// </summary>
	public SettingsCategoryTabViewModel CreateTabViewModel(int tabIndex) {
		var viewModel = new SettingsCategoryTabViewModel(string.Empty, tabIndex >= 1);

		// when user clicks on not activated tab, set it as active; it will trigger the whole flow
		viewModel.ActivationIntentStream
		         .Where(_ => ActiveCardIndex.Value != tabIndex)
		         .Subscribe(_ => { ActiveCardIndex.Value = tabIndex; });

		// when selected card index changes, check if this view model is chosen
		ActiveCardIndex.Subscribe(x => { viewModel.ActiveObserver.OnNext(tabIndex == x); });

		return viewModel;
	}
}
