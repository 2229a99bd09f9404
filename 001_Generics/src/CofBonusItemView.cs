/*
 * Shows one bonus item. It sets the icon and multiplier label and hides the placeholder and icon
 * containers when there is no icon. The puzzle container is shown only for puzzle items, and the
 * icon container's bottom anchor is lowered for investment items.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class CofBonusItemView : MonoBehaviour {
    [SerializeField]
    private GameObject placeholderContainer;
    [SerializeField]
    private GameObject iconContainer;
    [SerializeField]
    private GameObject puzzleContainer;
    [SerializeField]
    private Image icon;
    [SerializeField]
    private TextMeshProUGUI countLabel;

    /// <summary>
    /// Bottom anchor values for the icon container as a fraction of its parent: -0.2 for investment
    /// items, 0.05 for all others.
    /// </summary>
    private float investmentAnchorY = -0.2f;
    private float normalAnchorY = 0.05f;

    public CofBonusItemViewModel ViewModel { get; private set; }

    public void SetViewModel(CofBonusItemViewModel viewModel) {
        ViewModel = viewModel;

        icon.sprite = ViewModel.Icon;
        countLabel.text = ViewModel.MultiplierString;

        bool containerActive = ViewModel.Icon != null;
        placeholderContainer.SetActive(containerActive);
        iconContainer.SetActive(containerActive);
        puzzleContainer.SetActive(ViewModel.ItemType.Equals(CofBonusItemType.Puzzle));

        Vector2 anchorMin;

        if (ViewModel.ItemType.Equals(CofBonusItemType.Investment)) {
            // Only the y of anchorMin changes; x is kept from the current anchor.
            anchorMin = new Vector2(((RectTransform) iconContainer.transform).anchorMin.x, investmentAnchorY);
        } else {
            anchorMin = new Vector2(((RectTransform) iconContainer.transform).anchorMin.x, normalAnchorY);
        }

        ((RectTransform) iconContainer.transform).anchorMin = anchorMin;
    }
}
