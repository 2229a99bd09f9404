/*
 * Looks up translated strings through the I2 Localization manager and reports missing tags through
 * the error reporter.
 */
using I2.Loc;

public class ScriptLocalizationAdapter : IScriptLocalization
{
	public ScriptLocalizationAdapter() { }

	public virtual string Get(string tag)
	{
		string translation;

		if (!LocalizationManager.TryGetTranslation(tag, out translation))
		{
			// A missing tag is reported but does not stop the method. Whatever the out parameter
			// holds is still returned.
			ErrorReporting.ReportException("Localization Error", $"tag: {tag} was not found", string.Empty);
		}
		return translation;
	}

	public virtual string GetCountryString(Country country)
	{
		// Country keys are the enum name in upper case under "GENERAL/". A value named Italy would
		// look up "GENERAL/ITALY".
		return Get("GENERAL/" + country.ToString().ToUpper());
	}
}
