/*
 * Popup view that fills a purchase offer's title, description, icon and cost from
 * BuyKitchenNinjaPopupViewModel after the base two-option view binds. The cost comes through a
 * callback from the item's price, so the cost label is written whenever that callback runs.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class BuyKitchenNinjaPopupView<T> : TwoOptionsPopupView<T> where T : BuyKitchenNinjaPopupViewModel 
{
	#region Components
	
	[SerializeField]

	private TextMeshProUGUI titleLabel = null;
	[SerializeField]
	private TextMeshProUGUI descriptionLabel = null;
	[SerializeField]
	private TextMeshProUGUI costLabel = null;
	[SerializeField]
	private Image icon = null;	

	#endregion

	#region Methods

	public override void SetViewModel(T viewModel)
	{
		base.SetViewModel(viewModel);
		SetKitchenNinjaInfo();
	}

	private void SetKitchenNinjaInfo()
	{
		titleLabel.text = ViewModel.Name;
		descriptionLabel.text = ViewModel.Description;
		icon.sprite = ViewModel.Icon;
		SetStandardDealLabel();
	}

	private void SetStandardDealLabel()
	{
		ViewModel.GetPriceDescription(SetCostLabel);
	}

	private void SetCostLabel(string text)
	{
		costLabel.text = text;
	}

	#endregion
}
