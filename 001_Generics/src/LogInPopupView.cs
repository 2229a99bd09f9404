/*
 * Binds a log-in popup to its view model. Errors from the view model fill an error label, a log-in
 * in progress locks both input fields, and typed text goes to the view model. The forgot-password
 * button gets its own view model. Opening clears the fields and the error.
 */
using TMPro;
using UniRx;
using UnityEngine;
using UnityEngine.UI;

public class LogInPopupView<T> : TwoOptionsPopupView<T> where T : LogInPopupViewModel
{
    #region Variables

    [SerializeField] private TMP_InputField emailField = null;
    [SerializeField] private TMP_InputField passwordField = null;
    [SerializeField] private TextMeshProUGUI errorInfoLabel = null;
    [SerializeField] private ForgotPasswordButtonView forgotPasswordButtonView = null;
    #endregion

    #region Public Methods

    public override void SetViewModel(T viewModel)
    {
        // Removes input listeners before binding, so repeated SetViewModel calls do not forward
        // each keystroke twice.
        ClearSubscriptionsAndListeners();
        base.SetViewModel(viewModel);

        disposeBag.AddDisposable(viewModel.ErrorStream.Subscribe(SetErrorLabel));
        disposeBag.AddDisposable(viewModel.LoggingInProgressStream.Subscribe(x =>
        {
            emailField.interactable = !x;
            passwordField.interactable = !x;

            // Every progress change, whether a log-in starts or ends, also clears the error label.
            SetErrorLabel(string.Empty);
        }));
        emailField.onValueChanged.AddListener(viewModel.EmailUpdated);
        passwordField.onValueChanged.AddListener(viewModel.PasswordUpdated);

        forgotPasswordButtonView.SetViewModel(viewModel.CreateForgotPasswordButtonViewModel());
    }

    #endregion

    #region Private Methods

    private void SetErrorLabel(string text)
    {
        errorInfoLabel.text = text;
        // The label is hidden for null or empty text and shown otherwise.
        errorInfoLabel.gameObject.SetActive(!string.IsNullOrEmpty(text));
    }

    private void ClearSubscriptionsAndListeners()
    {
        emailField.onValueChanged.RemoveAllListeners();
        passwordField.onValueChanged.RemoveAllListeners();
    }

    protected override void OpenPopup()
    {
        SetErrorLabel(string.Empty);

        emailField.text = string.Empty;
        passwordField.text = string.Empty;

        base.OpenPopup();
    }

    protected override void OnDestroy()
    {
        ClearSubscriptionsAndListeners();
        base.OnDestroy();
    }
    #endregion
}
