/*
 * Binds a reset-password popup to its view model. Email field edits are forwarded to the view
 * model, and messages from its error stream appear in a label that is hidden when the message is
 * empty.
 */
using System;
using TMPro;
using UniRx;
using UnityEngine;
using UnityEngine.UI;

public class ResetPasswordPopupView<T> : TwoOptionsPopupView<T> where T : ResetPasswordPopupViewModel
{
    [SerializeField]
    private TMP_InputField emailField;

    [SerializeField]
    private TextMeshProUGUI errorInfoLabel;

    public override void SetViewModel(T viewModel)
    {
        // Removes listeners from a previous binding first, so edits are not also sent to an older
        // view model.
        this.ClearSubscriptionsAndListeners();

        base.SetViewModel(viewModel);

        disposeBag.AddDisposable(
            viewModel.ErrorStream.Subscribe(
                this.SetErrorLabel));

        emailField.onValueChanged.AddListener(viewModel.EmailUpdated);
    }

    private void SetErrorLabel(string text)
    {
        errorInfoLabel.text = text;
        errorInfoLabel.gameObject.SetActive(!string.IsNullOrEmpty(text));
    }

    private void ClearSubscriptionsAndListeners()
    {
        emailField.onValueChanged.RemoveAllListeners();
    }

    /// <summary>
    /// Each time the popup opens, the error label and the email field are cleared.
    /// </summary>
    protected override void OpenPopup()
    {
        SetErrorLabel(string.Empty);
        emailField.text = string.Empty;

        base.OpenPopup();
    }

    protected override void OnDestroy()
    {
        this.ClearSubscriptionsAndListeners();
        base.OnDestroy();
    }
}
