/*
 * Binds the account options popup's sign-up, log-in and back buttons. After the base binding, each
 * button view gets a new button view model from the popup's view model, which wires that button's
 * tap.
 */
using UnityEngine;
using UnityEngine.UI;

public class AccountOptionsPopupView<T> : BasePopupView<T> where T : AccountOptionsPopupViewModel
{ 
    #region Variables

    [Header("References")]
    [SerializeField] private ReactiveButtonView signUpButton = null;
    [SerializeField] private ReactiveButtonView logInButton = null;
    [SerializeField] private ReactiveButtonView backButtonButton = null;

    #endregion

    #region Public Methods

    public override void SetViewModel(T viewModel)
    {
        base.SetViewModel(viewModel);

        signUpButton.SetViewModel(viewModel.CreateSignUpButtonViewModel());
        logInButton.SetViewModel(viewModel.CreateLogInButtonViewModel());
        backButtonButton.SetViewModel(viewModel.CreateBackButtonViewModel());
    }
    #endregion
}
