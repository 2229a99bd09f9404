/*
 * Builds the button view models for the account options popup and reacts to their taps. Sign-up
 * and log-in hide this popup and open the matching popup from the popups manager; back only hides
 * it. Each tap subscription is kept so it can be replaced or released.
 */
using System;
using UniRx;

public class AccountOptionsPopupViewModel : BasePopupViewModel
{
    #region Variables

    private IPopupsManager popupsManager;

    /// <summary>
    /// These start as Disposable.Empty, so the first Dispose in each Create method does nothing.
    /// </summary>
    IDisposable signUpButtonTapSubscription = Disposable.Empty;
    IDisposable logInButtonTapSubscription = Disposable.Empty;
    IDisposable backButtonTapSubscription = Disposable.Empty;

    #endregion

    #region Initialization

    public AccountOptionsPopupViewModel(IAudioManager audioManager,  IPopupsManager popupsManager) : base(audioManager)
    {
        this.popupsManager = popupsManager;
    }

    #endregion

    #region Public Methods

    public ReactiveButtonViewModel CreateSignUpButtonViewModel()
    {
        // Dropping the old subscription first means that binding again leaves one live tap handler
        // per button rather than one per call.
        signUpButtonTapSubscription.Dispose();

        var viewModel = new ReactiveButtonViewModel();
        signUpButtonTapSubscription = viewModel.ButtonTapStream.Subscribe(_ =>
        {
            HidePopup();
            popupsManager.SignUpPopupViewModel.OpenPopup();
        });

        return viewModel;
    }

    public ReactiveButtonViewModel CreateLogInButtonViewModel()
    {
        logInButtonTapSubscription.Dispose();

        var viewModel = new ReactiveButtonViewModel();
        logInButtonTapSubscription = viewModel.ButtonTapStream.Subscribe(_ =>
        {
            HidePopup();
            popupsManager.LogInPopupViewModel.OpenPopup();
        });

        return viewModel;
    }

    public ReactiveButtonViewModel CreateBackButtonViewModel()
    {
        backButtonTapSubscription.Dispose();

        var viewModel = new ReactiveButtonViewModel();
        backButtonTapSubscription = viewModel.ButtonTapStream.Subscribe(_ =>
        {
            HidePopup();
        });

        return viewModel;
    }

    public override void Dispose()
    {
        base.Dispose();

        signUpButtonTapSubscription.Dispose();
        logInButtonTapSubscription.Dispose();
        backButtonTapSubscription.Dispose();
    }

    #endregion
}
