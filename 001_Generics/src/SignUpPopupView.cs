/*
 * Binds the sign-up popup to its view model. The three input fields forward edits to it, its error
 * messages appear in the error label, and its progress stream locks the fields while a sign-up is
 * running. An empty message shows the info label in place of the error label, and opening the
 * popup clears all fields and the message.
 */
using System;
using TMPro;
using UniRx;
using UnityEngine;
using UnityEngine.UI;

public class SignUpPopupView<T> : TwoOptionsPopupView<T> where T : SignUpPopupViewModel
{
    [SerializeField]
    private TMP_InputField emailField;

    [SerializeField]
    private TMP_InputField passwordField;

    [SerializeField]
    private TMP_InputField confirmPasswordField;

    [SerializeField]
    private TextMeshProUGUI infoLabel;

    [SerializeField]
    private TextMeshProUGUI errorInfoLabel;

    public override void SetViewModel(T viewModel)
    {
        // Listeners from a previous binding are removed first, so edits reach only the new view
        // model.
        this.ClearSubscriptionsAndListeners();

        base.SetViewModel(viewModel);

        disposeBag.AddDisposable(
            viewModel.ErrorStream.Subscribe(
                this.UpdateInfoSection));

        disposeBag.AddDisposable(viewModel.SigningUpProgressStream
            .Subscribe(x =>
            {
                // The fields are disabled while progress is true and enabled again when it is
                // false; every progress change also clears the message, so the info label shows
                // again.
                emailField.interactable = !x;
                passwordField.interactable = !x;
                confirmPasswordField.interactable = !x;
                
                
                UpdateInfoSection(string.Empty);
            }));

        emailField.onValueChanged.AddListener(viewModel.EmailUpdated);
        passwordField.onValueChanged.AddListener(viewModel.PasswordUpdated);
        confirmPasswordField.onValueChanged.AddListener(viewModel.ConfirmedPasswordUpdated);
    }

    /// <summary>
    /// Exactly one label is visible: the error label for non-empty text, and the info label for
    /// null or empty text.
    /// </summary>
    private void UpdateInfoSection(string text)
    {
        errorInfoLabel.text = text;
        errorInfoLabel.gameObject.SetActive(!string.IsNullOrEmpty(text));
        infoLabel.gameObject.SetActive(string.IsNullOrEmpty(text));
    }

    private void ClearSubscriptionsAndListeners()
    {
        emailField.onValueChanged.RemoveAllListeners();
        passwordField.onValueChanged.RemoveAllListeners();
        confirmPasswordField.onValueChanged.RemoveAllListeners();
    }

    protected override void OpenPopup()
    {
        this.UpdateInfoSection(string.Empty);
        
        // The fields are cleared on every opening, so earlier input is never shown again.
        emailField.text = string.Empty;
        passwordField.text = string.Empty;
        confirmPasswordField.text = string.Empty;

        base.OpenPopup();
    }

    protected override void OnDestroy()
    {
        this.ClearSubscriptionsAndListeners();
        base.OnDestroy();
    }
}
