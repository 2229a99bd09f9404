/*
 * Holds the model and an optional confirm callback for an info popup. OpenPopup stores both before
 * opening, the properties pass model text to the view, and a button tap runs the base handling
 * first, then the callback.
 */
using System;

public class AccountConnectionInfoPopupViewModel : InfoPopupViewModel
{
    #region Variables

    private AccountConnectionInfoPopupModel model;
    private Action onConfirmAction;

    #endregion

    #region Properties

    /// <summary>
    /// These read model directly, so they throw if read before OpenPopup has stored a model.
    /// </summary>
    public string TitleText { get { return model.TitleText; } }
    public string DescriptionText { get { return model.DescriptionText; } }
    public string ButtonText { get { return model.ButtonText; } }

    #endregion

    #region Initialization

    public AccountConnectionInfoPopupViewModel(IAudioManager audioManager) : base(audioManager)
    {

    }

    #endregion

    #region Public Methods

    public void OpenPopup(AccountConnectionInfoPopupModel model, Action onConfirmAction = null)
    {
        this.model = model;
        this.onConfirmAction = onConfirmAction;

        base.OpenPopup();
    }

    #endregion

    #region Private Methods

    protected override void OnButtonTap()
    {
        base.OnButtonTap();

        if (onConfirmAction != null)
            onConfirmAction();
    }

    #endregion
}
