/*
 * Supplies the credits card name, localized and uppercased once at construction.
 */
using I2.Loc;

public class SettingsCreditsCardViewModel
{
    public SettingsCreditsCardViewModel()
    {
        CardName = ScriptLocalization.POPUP_SETTINGS.CREDITS.ToUpper();
    }

    #region Public properties
    public string CardName { get; private set; }
    #endregion
}
