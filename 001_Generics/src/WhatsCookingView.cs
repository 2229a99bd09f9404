/*
 * Wires four child views to child view models made by one parent view model.
 */
using UnityEngine;

public class WhatsCookingView : MonoBehaviour
{
	[SerializeField]
	private WhatsCookingAppearView appearView;

	[SerializeField]
	private WhatsCookingPotsView potsView;

	[SerializeField]
	private WhatsCookingSteamView steamView;

	[SerializeField]
	private WhatsCookingBonusView bonusView;

	private WhatsCookingViewModel viewModel;

	public void SetViewModel(WhatsCookingViewModel viewModel)
	{
		this.viewModel = viewModel;

		// Appear is created first and bonus last; the parent's handlers reach into all four, so
		// all must exist before any animation event fires.
		appearView.SetViewModel(this.viewModel.CreateAppearViewModel());
		potsView.SetViewModel(this.viewModel.CreatePotsViewModel());
		steamView.SetViewModel(this.viewModel.CreateSteamViewModel());
		bonusView.SetViewModel(this.viewModel.CreateBonusViewModel());
	}
}
