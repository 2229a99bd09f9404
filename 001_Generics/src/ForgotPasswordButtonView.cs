/*
 * Tints the forgot-password label. A tap switches it to tappedColor, and each enable of the object
 * returns it to normalColor, so the tint lasts until the object is next disabled and enabled.
 */
using TMPro;
using UniRx;
using UnityEngine;
using UnityEngine.UI;

public class ForgotPasswordButtonView : ReactiveButtonView
{
    #region Variables

    [Header("References")]
    [SerializeField] private TextMeshProUGUI label = null;

    [Header("Parameters")]
    [SerializeField] private Color normalColor = Color.black;
    [SerializeField] private Color tappedColor = Color.white;

    #endregion

    #region Public Methods

    public override void SetViewModel(ReactiveButtonViewModel viewModel)
    {
        base.SetViewModel(viewModel);

        viewModel.ButtonTapStream.Subscribe(_ =>
        {
            ChangeTextColor();
        });
    }

    #endregion

    #region Private Methods

    private void ChangeTextColor()
    {
        label.color = tappedColor;
    }

    void OnEnable()
    {
        label.color = normalColor;
    }

    #endregion
}
