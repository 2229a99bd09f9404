/*
 * Emits a random country-specific travel line after a scene unloads and the travel agency reports
 * a country change. Lines are grouped per country in a dictionary built in the constructor, which
 * must run before the subscription because ParseCommentary reads it.
 */
using System;
using System.Collections.Generic;
using I2.Loc;
using UniRx;

public class TravelCommentaryParser : ICommentaryParser
{
	private Subject<string> parsedCommentarySubject = new Subject<string>();
	private IScenesManagementCenter scenesManagementCenter;
	private ITravelAgency travelAgency;
	private Dictionary<Country, List<string>> countriesCommentsDictionary;

	public IObservable<string> ParsedCommentaryStream => parsedCommentarySubject.AsObservable();

	public TravelCommentaryParser(IScenesManagementCenter scenesManagementCenter, ITravelAgency travelAgency)
	{
		this.scenesManagementCenter = scenesManagementCenter;
		this.travelAgency = travelAgency;

		CreateDictionary();

		var disposable = scenesManagementCenter.LoadingStateStream
			.Where(x => x == SceneLoadingState.Unloaded)
			.ZipLatest(travelAgency.CountryChangeStream, (x, y) => y)
			.Subscribe(ParseCommentary);

		// The scenes management center takes the subscription for disposal.
		scenesManagementCenter.AddToDisposables(disposable);
	}

	private void ParseCommentary(Country country)
	{
		// A country with no entry throws KeyNotFoundException from the indexer.
		parsedCommentarySubject.OnNext(countriesCommentsDictionary[country].RandomElement());
	}

	private void CreateDictionary()
	{
		countriesCommentsDictionary = new Dictionary<Country, List<string>>();

		AddCountryAndTranslations(Country.china, new List<string>
		{
			ScriptLocalization.COMMENTARY_TRAVEL.CHINA_1,
			ScriptLocalization.COMMENTARY_TRAVEL.CHINA_2,
			ScriptLocalization.COMMENTARY_TRAVEL.CHINA_3
		});

		AddCountryAndTranslations(Country.italy, new List<string>
		{
			ScriptLocalization.COMMENTARY_TRAVEL.ITALY_1,
			ScriptLocalization.COMMENTARY_TRAVEL.ITALY_2,
			ScriptLocalization.COMMENTARY_TRAVEL.ITALY_3,
			ScriptLocalization.COMMENTARY_TRAVEL.ITALY_4
		});

		AddCountryAndTranslations(Country.usa, new List<string>
		{
			ScriptLocalization.COMMENTARY_TRAVEL.USA_1,
			ScriptLocalization.COMMENTARY_TRAVEL.USA_2,
			ScriptLocalization.COMMENTARY_TRAVEL.USA_3,
			ScriptLocalization.COMMENTARY_TRAVEL.USA_4
		});
	}

	private void AddCountryAndTranslations(Country country, List<string> translations)
	{
		// Add throws on a duplicate country, so each country is registered once.
		countriesCommentsDictionary.Add(country, translations);
	}
}
