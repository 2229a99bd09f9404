/*
 * Popup view that writes the view model's description into its label each time the popup opens,
 * after the base class has opened it.
 */
using TMPro;
using UnityEngine;

public class BuyStarsDoublerPopupView<T> : TwoOptionsPopupView<T> where T : BuyStarsDoublerPopupViewModel
{
	#region Components

	[Header("Components")]
	[SerializeField]
	private TextMeshProUGUI description = null;

	#endregion

	#region Methods

	protected override void OpenPopup()
	{
		base.OpenPopup();
		description.text = ViewModel.Description;
	}

	#endregion
}
