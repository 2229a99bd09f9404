/*
 * Shows a two-option popup. Each opening copies the view model's four texts into labels, picks the
 * accept button sprite from IsActionDestructive, and then rebuilds the layout so sizes follow the
 * new text.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class AccountConnectionTwoOptionsPopupView<T> : TwoOptionsPopupView<T> where T : AccountConnectionTwoOptionsPopupViewModel
{
    #region Variables
    [Header("References")]
    [SerializeField] private TextMeshProUGUI titleLabel = null;
    [SerializeField] private TextMeshProUGUI descriptionLabel = null;
    [SerializeField] private TextMeshProUGUI acceptButtonLabel = null;
    [SerializeField] private TextMeshProUGUI declineButtonLabel = null;
    [SerializeField] private Image acceptButtonImage = null;

    [Header("Parameters")]
    [SerializeField] private Sprite regularActionButtonSprite = null;
    [SerializeField] private Sprite destructiveActionButtonSprite = null;

    private RectTransform popup;

    #endregion

    #region Public Methods

    public override void SetViewModel(T viewModel)
    {
        base.SetViewModel(viewModel);

        // Caches the first VerticalLayoutGroup's RectTransform found here or in children;
        // OpenPopup needs it, so SetViewModel must run first.
        popup = GetComponentInChildren<VerticalLayoutGroup>().GetComponent<RectTransform>();
    }

    #endregion

    #region Private Methods

    protected override void OpenPopup()
    {
        titleLabel.text = ViewModel.TitleText;
        descriptionLabel.text = ViewModel.DescriptionText;
        acceptButtonLabel.text = ViewModel.AcceptButtonText;
        declineButtonLabel.text = ViewModel.DeclineButtonText;
        // Example: the migration cooldown prompt passes true, so the accept button gets
        // destructiveActionButtonSprite.
        acceptButtonImage.sprite = ViewModel.IsActionDestructive ? destructiveActionButtonSprite : regularActionButtonSprite;

        base.OpenPopup();

        LayoutRebuilder.ForceRebuildLayoutImmediate(popup);
    }

    #endregion
}
