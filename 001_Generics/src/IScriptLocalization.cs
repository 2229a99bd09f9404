public interface IScriptLocalization
{
	string Get(string tag);

	string GetCountryString(Country country);
}
