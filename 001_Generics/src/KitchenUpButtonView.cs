/*
 * Switches a kitchen-up button between a purchase look and a maxed look. The shared label is moved
 * between the two containers. The sprite and font material depend on whether the item is bought
 * with real currency or stars, or already purchased. The label text gets a sized star icon prefix
 * only for star purchases.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class KitchenUpButtonView : ReactiveButtonView {
	// --- General References ---
	[Header("General References")]
	[SerializeField] private TextMeshProUGUI buttonLabel;
	[SerializeField] private Material defaultMaterial;

	// --- Maxed Button References ---
	[Header("Maxed Button References")]
	[SerializeField] private GameObject maxButtonContainer;
	[SerializeField] private Transform maxButtonLabelContainer;

	// --- Purchase Button References ---
	[Header("Purchase Button References")]
	[SerializeField] private GameObject purchaseButtonContainer;
	[SerializeField] private Image purchaseButtonImage;
	[SerializeField] private Transform purchaseButtonLabelContainer;

	// --- Purchase For Real Money Parameters ---
	[Header("Purchase For Real Money Parameters")]
	[SerializeField] private Sprite purchaseForMoneySprite;

	// --- Purchase For Stars Parameters ---
	[Header("Purchase For Stars Parameters")]
	[SerializeField] private Sprite purchaseForStarsSprite;
	[SerializeField] private Material purchaseForStarsTextMaterial;
	[SerializeField] private int starIconSize;

	private string text;
	
	// --- Other Methods ---
	public void SetButtonLook(KitchenUpState kitchenUpState) {
		// Any state not listed here leaves the button unchanged.
		switch (kitchenUpState) {
			case KitchenUpState.PurchasableWithRealCurrency:
				SetActiveButtonContainer(false);
				purchaseButtonImage.sprite = purchaseForMoneySprite;
				buttonLabel.fontMaterial = defaultMaterial;
				break;
			case KitchenUpState.PurchasableWithStars:
				SetActiveButtonContainer(false);
				purchaseButtonImage.sprite = purchaseForStarsSprite;
				buttonLabel.fontMaterial = purchaseForStarsTextMaterial;
				break;
			// The purchase sprite is not touched here because its container is hidden.
			case KitchenUpState.Purchased:
				SetActiveButtonContainer(true);
				buttonLabel.fontMaterial = defaultMaterial;
				break;
		}
	}

	/// <summary>
	/// True shows the max container and hides the purchase container; false does the reverse.
	/// SetParent with one argument keeps the label's world position while it moves under the
	/// visible container.
	/// </summary>
	private void SetActiveButtonContainer(bool maxed) {
		maxButtonContainer.SetActive(maxed);
		purchaseButtonContainer.SetActive(!maxed);
		buttonLabel.transform.SetParent(maxed ? maxButtonLabelContainer : purchaseButtonLabelContainer);
	}

	public void SetButtonLabelText(KitchenUpState kitchenUpState, string text) {
		this.text = text;

		// Only star purchases get the icon prefix; every other state shows the text as given.
		bool isPurchaseForStars = kitchenUpState == KitchenUpState.PurchasableWithStars;

		if (!isPurchaseForStars) {
			buttonLabel.text = text;
		}
		else {
			// For example, text "50" with starIconSize 30 becomes the star sprite wrapped in a
			// size 30 tag, followed by "50".
			buttonLabel.text = string.Format("<size={0}>{1}</size> {2}", starIconSize.ToString(), "<sprite name=star>", text);
		}
	}
}
