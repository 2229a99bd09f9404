/*
 * Popup view for the blender. It creates one cell per blender level under a container and mirrors
 * the on/off switch across two labels, a wire image and the switch button. SetViewModel lets the
 * base class bind first, then subscribes to switch changes, wires the switch button, builds the
 * cells and finally applies the current switch state. The DiContainer must be injected before
 * SetViewModel, since cells are instantiated through it.
 */
using UnityEngine;
using UniRx;
using Zenject;

public class BlenderPopupView<T> : BasePopupWithDisablingLayerView<T> where T : BlenderPopupViewModel
{
	#region Resources

	[Header("Resources")]
	[SerializeField]
	private GameObject blenderModelCellPrefab =  null;

	#endregion

	#region Components

	[Header("Components")]
	[SerializeField]
	private MultiStateTextMeshProText turnOnLabel = null;
	[SerializeField]
	private MultiStateTextMeshProText turnOffLabel = null;
	[SerializeField]
	private MultiStateImage wire = null;
	[SerializeField]
	private MultiStateButtonView switchButton = null;
	[SerializeField]
	private GameObject blenderModelsContainer = null;

	#endregion

	#region Members
	private DiContainer diContainer;
	#endregion

	#region Methods

	[Inject]
	public void ConstructWithInjection(DiContainer diContainer)
	{
		this.diContainer = diContainer;
	}

	public override void SetViewModel(T viewModel)
	{
		base.SetViewModel(viewModel);

		ViewModel.SwitchStateChangeStream.Subscribe(Switch);
		switchButton.SetViewModel(ViewModel.CreateSwitchButtonViewModel());
		CreateBlenderModelCells();
		Switch(ViewModel.IsSwitchOn);
	}

	private void CreateBlenderModelCells()
	{
		for (int blenderLevel = 0; blenderLevel < ViewModel.BlenderModelsCount; ++blenderLevel)
		{
			// Instantiating through the container lets the cell's own injections resolve, and the
			// prefab must carry a BlenderModelCellView.
			GameObject container = diContainer.InstantiatePrefab(blenderModelCellPrefab, blenderModelsContainer.transform);
			var componentView = container.GetComponent<BlenderModelCellView>();
			componentView.SetViewModel(ViewModel.CreateBlenderCellViewModel(blenderLevel));
		}
	}

	private void Switch(bool blenderOn)
	{
		// Until some level is purchased, the visuals stay as they are whatever the flag says.
		if (!ViewModel.IsAnyBlenderLevelPurchased)
			return;

		// The BlenderState value becomes the integer state index for all four widgets.
		BlenderState state = blenderOn ? BlenderState.On : BlenderState.Off;
		SetState(state);
	}

	private void SetState(BlenderState state)
	{
		turnOnLabel.SetState((int)state);
		turnOffLabel.SetState((int)state);
		wire.SetState((int)state);
		switchButton.SetState((int)state);
	}

	#endregion
}
