/*
 * Shows an info popup. Once it has a view model, each opening copies the model's three texts into
 * the labels and then rebuilds the layout so sizes match the new text.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class AccountConnectionInfoPopupView<T> : InfoPopupView<T> where T : AccountConnectionInfoPopupViewModel
{
    #region Variables

    [SerializeField] private TextMeshProUGUI titleLabel = null;
    [SerializeField] private TextMeshProUGUI descriptionLabel = null;
    [SerializeField] private TextMeshProUGUI buttonLabel = null;

    private RectTransform popup;

    #endregion

    #region Public Methods

    public override void SetViewModel(T viewModel)
    {
        base.SetViewModel(viewModel);

        // Caches the RectTransform of the first VerticalLayoutGroup found on this object or its
        // children; popup stays null until this has run.
        popup = GetComponentInChildren<VerticalLayoutGroup>().GetComponent<RectTransform>();
    }

    #endregion

    #region Private Methods

    protected override void OpenPopup()
    {
        titleLabel.text = ViewModel.TitleText;
        descriptionLabel.text = ViewModel.DescriptionText;
        buttonLabel.text = ViewModel.ButtonText;

        base.OpenPopup();

        // Rebuilds in the same frame so the new label text sizes the popup at once.
        LayoutRebuilder.ForceRebuildLayoutImmediate(popup);
    }

    #endregion
}
