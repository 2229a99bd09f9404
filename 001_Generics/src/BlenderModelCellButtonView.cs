/*
 * Switches a blender model cell's button between an active, tappable look and a disabled look, and
 * moves the one shared label under whichever container is visible. Only the Purchasable state
 * shows the active container; the disabled container shows the not-owned sprite when Locked and
 * the owned sprite otherwise.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class BlenderModelCellButtonView : MonoBehaviour
{
	[Header("References")]
	[SerializeField]
	private GameObject activeButtonContainer = null;
	[SerializeField]
	private Transform activeButtonContentContainer = null;
	[SerializeField]
	private GameObject disabledButtonContainer = null;
	[SerializeField]
	private Image disabledButtonImage = null;
	[SerializeField]
	private TextMeshProUGUI buttonLabel = null;

	[Header("Parameters")]
	[SerializeField]
	private Sprite notOwnedButtonSprite;
	[SerializeField]
	private Sprite ownedButtonSprite;

	public void SetButtonLabelText(string text)
	{
		buttonLabel.text = text;
	}

	public void SetButtonsState(BlenderModelState state)
	{
		bool isCellActive = state == BlenderModelState.Purchasable;
		activeButtonContainer.SetActive(isCellActive);
		disabledButtonContainer.SetActive(!isCellActive);
		// Reparenting keeps the single label visible, because its previous parent container may
		// have just been deactivated.
		buttonLabel.transform.SetParent(isCellActive ? activeButtonContentContainer : disabledButtonContainer.transform);
		disabledButtonImage.sprite = state == BlenderModelState.Locked ? notOwnedButtonSprite : ownedButtonSprite;
	}
}
