/*
 * Shows one blender model cell, made of an icon, an info text and a button, all driven by a
 * BlenderModelCellViewModel. SetViewModel subscribes to the model's state stream, gives the tap
 * button its own button view model, writes the info text and then applies the current state once.
 * That first call sets the cell up before any change arrives, and each later state change reruns
 * SetState.
 */
using UnityEngine;
using UnityEngine.UI;
using UniRx;

public class BlenderModelCellView : MonoBehaviour
{
	#region Components
	
	[Header("Components")]
	[SerializeField]
	private Image icon = null;
	[SerializeField]
	private MultiStateTextMeshProText infoLabel = null;
	[SerializeField]
	private BlenderModelCellButtonView cellButtonView = null;
	[SerializeField]
	private ReactiveButtonView activeButton = null;

	#endregion

	#region Properties

	public BlenderModelCellViewModel ViewModel { get; private set; }

	#endregion

	#region Methods

	public void SetViewModel(BlenderModelCellViewModel viewModel)
	{
		ViewModel = viewModel;

		ViewModel.BlenderModelStateChangeStream.Subscribe(SetState);
		activeButton.SetViewModel(ViewModel.CreateCellButtonViewModel());
		infoLabel.SetText(ViewModel.Info);
		SetState(ViewModel.BlenderModelState);
	}

	public void SetState(BlenderModelState state)
	{
		SetIcon(state);
		// The enum value is passed as an integer state index, so the label's states must line up
		// with BlenderModelState.
		infoLabel.SetState((int)state);
		cellButtonView.SetButtonsState(state);
		// The label is written through the callback rather than a return value: index 0 asks for a
		// price description and other indexes get a localized word.
		ViewModel.GetStateButtonInfo((int)state, cellButtonView.SetButtonLabelText);
	}

	private void SetIcon(BlenderModelState state)
	{
		// Purchasable and Locked show the locked-variant icon, and Active and Owned show the
		// normal one; any other value leaves the sprite unchanged.
		switch (state)
		{
			case BlenderModelState.Purchasable:
				icon.sprite = ViewModel.DisabledIcon;
				break;
			case BlenderModelState.Locked:
				icon.sprite = ViewModel.DisabledIcon;
				break;
			case BlenderModelState.Active:
				icon.sprite = ViewModel.ActiveIcon;
				break;
			case BlenderModelState.Owned:
				icon.sprite = ViewModel.ActiveIcon;
				break;
		}
	}

	#endregion
}
