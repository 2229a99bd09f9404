/*
 * Binds the reveal-all button area to its view model. SetViewModel first clears earlier
 * subscriptions and then wires the purchase button. After that it follows the disabled flag to
 * show either the active container or the disabled one.
 */
using I2.Loc;
using TMPro;
using UniRx;
using UnityEngine;

public class WhatsCookingRevealButtonsView : MonoBehaviour
{
	[Header("References")]
	[SerializeField]
	private GameObject activeRevealButtonContainer;

	[SerializeField]
	private GameObject disabledRevealButtonContainer;

	[SerializeField]
	private ReactiveButtonView purchaseRevealButton;

	[SerializeField]
	private TextMeshProUGUI activeButtonLabel;

	private WhatsCookingRevealButtonsViewModel viewModel;

	private DisposeBag disposeBag = new DisposeBag();

	public void SetViewModel(WhatsCookingRevealButtonsViewModel viewModel)
	{
		// Clearing first keeps a second SetViewModel call from leaving the previous model's
		// subscription driving these containers.
		disposeBag.ClearDisposables();
		this.viewModel = viewModel;
		purchaseRevealButton.SetViewModel(viewModel.CreateRevealButtonViewModel());
		disposeBag.AddDisposable(viewModel.SetDisabledStream.Subscribe(SetButtonDisabled));
		// The price replaces #1 and the text is upper-cased before #2 becomes the star sprite tag,
		// so the tag keeps its lower-case name.
		activeButtonLabel.text = ScriptLocalization.WHATS_COOKING_WHATS_COOKING_BUTTON_LABEL.REVEAL_ALL_INFO.Replace("#1", viewModel.RevealPrice.ToString()).ToUpper().Replace("#2", "<sprite name=star>");
	}

	private void SetButtonDisabled(bool disabled)
	{
		activeRevealButtonContainer.SetActive(!disabled);
		disabledRevealButtonContainer.SetActive(disabled);
	}
}
