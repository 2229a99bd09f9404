/// <summary>
/// Holds the texts for a two-option popup and whether its accept action is destructive; the
/// constructor fixes all values.
/// </summary>
public class AccountConnectionTwoOptionsPopupModel
{
    #region Initialization

    public AccountConnectionTwoOptionsPopupModel(string titleText, string descriptionText, string acceptButtonText, string declineButtonText, bool isActionDestructive)
    {
        TitleText = titleText;
        DescriptionText = descriptionText;
        AcceptButtonText = acceptButtonText;
        DeclineButtonText = declineButtonText;
        IsActionDestructive = isActionDestructive;
    }

    #endregion

    #region Properties
    
    public string TitleText { get; private set; }
    public string DescriptionText { get; private set; }
    public string AcceptButtonText { get; private set; }
    public string DeclineButtonText { get; private set; }
    /// <summary>
    /// When true, the view puts the destructive sprite on the accept button.
    /// </summary>
    public bool IsActionDestructive { get; private set; }

    #endregion
}
