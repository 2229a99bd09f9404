/*
 * Backs a two-option popup. OpenPopup stores the model and two optional callbacks, and the
 * properties pass model values to the view. Accept and decline run the base handling first, then
 * their callback if one was given. Automatic dismissal counts as a decline.
 */
using System;

public class AccountConnectionTwoOptionsPopupViewModel : TwoOptionsPopupViewModel, IAutomaticallyClosing
{
    #region Variables

    private AccountConnectionTwoOptionsPopupModel model;
    private Action onAcceptTapAction;
    private Action onDeclineButtonTap;

    #endregion

    #region Properties

    /// <summary>
    /// These read model directly and throw until OpenPopup has stored one.
    /// </summary>
    public string TitleText { get { return model.TitleText; } }
    public string DescriptionText { get { return model.DescriptionText; } }
    public string AcceptButtonText { get { return model.AcceptButtonText; } }
    public string DeclineButtonText { get { return model.DeclineButtonText; } }
    public bool IsActionDestructive { get { return model.IsActionDestructive; } }

    #endregion

    #region Initialization

    public AccountConnectionTwoOptionsPopupViewModel(IAudioManager audioManager) : base(audioManager)
    {

    }

    #endregion

    #region Public Methods

    /// <summary>
    /// Each call replaces both callbacks; one that is left out becomes null, so an earlier callback
    /// is not kept.
    /// </summary>
    public void OpenPopup(AccountConnectionTwoOptionsPopupModel model, Action onAcceptTapAction = null, Action onDeclineButtonTap = null)
    {
        this.model = model;
        this.onAcceptTapAction = onAcceptTapAction;
        this.onDeclineButtonTap = onDeclineButtonTap;

        base.OpenPopup();
    }

    #endregion

    #region Private Methods

    protected override void OnAccept()
    {
        base.OnAccept();

        if (onAcceptTapAction != null)
            onAcceptTapAction();
    }

    protected override void OnDecline()
    {
        base.OnDecline();

        if (onDeclineButtonTap != null)
            onDeclineButtonTap();
    }
    #endregion

    #region IAutomaticallyClosing

    public void DismissAutomatically()
    {
        // Goes through OnDecline, so automatic closing runs the same base handling and decline
        // callback as a tap.
        OnDecline();
    }

    #endregion
}
