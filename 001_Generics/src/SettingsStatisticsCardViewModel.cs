/*
 * Provides the statistics card's name as upper-cased localized text.
 */
using I2.Loc;

public class SettingsStatisticsCardViewModel
{
    public string CardName { get; private set; }

    public SettingsStatisticsCardViewModel()
    {
		CardName = ScriptLocalization.POPUP_SETTINGS.STATISTICS.ToUpper();
    }
}
