/// <summary>
/// Holds the title, description and button text for an info popup; the constructor sets them once
/// and the view model reads them.
/// </summary>
public class AccountConnectionInfoPopupModel 
{
    #region Initialization

    public AccountConnectionInfoPopupModel(string titleText, string descriptionText, string buttonText)
    {
        TitleText = titleText;
        DescriptionText = descriptionText;
        ButtonText = buttonText;
    }

    #endregion

    #region Properties

    public string TitleText { get; private set; }
    public string DescriptionText { get; private set; }
    public string ButtonText { get; private set; }

    #endregion
}
