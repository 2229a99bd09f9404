/*
 * Holds the current country's extra-scenery decorations and the ids that can be claimed. Each Load
 * re-parses the decorations file named by the current country's data, then sets the claimable ids
 * from the save or to an empty list. Adding an id publishes the matching decoration and reports an
 * analytics event. ClaimableDecorations is null until Load or ClearUnlockedDecorations runs, so
 * those must come before the add and remove methods.
 */
using System.Collections.Generic;
using UniRx;
using System;

public class ExtraSceneriesDataSource
{
  private ExtraSceneriesParser extraSceneriesParser;
  private IResourcesLoader resourcesLoader;
  private ITravelAgency travelAgency;
  private ITimeManager timeManager;

  private List<int> loadedData;

  private readonly Subject<ExtraSceneryData> cofDecorationUnlockedSubject = new Subject<ExtraSceneryData>();

  public ExtraSceneriesDataSource(ExtraSceneriesParser extraSceneriesParser, IResourcesLoader resourcesLoader, ITravelAgency travelAgency, ITimeManager timeManager)
  {
    this.extraSceneriesParser = extraSceneriesParser;
    this.resourcesLoader = resourcesLoader;
    this.travelAgency = travelAgency;
    this.timeManager = timeManager;
  }

  public List<ExtraSceneryData> CofDecorationsData { get; private set; }
  public List<int> ClaimableDecorations { get; private set; }

  public IObservable<ExtraSceneryData> CofDecorationUnlockedStream => cofDecorationUnlockedSubject.AsObservable();

  /// <summary>
  /// A duplicate id returns early, so the stream and analytics fire once per id. An id missing from
  /// CofDecorationsData is still added, and null is published.
  /// </summary>
  public void AddClaimableDecorationId(int id)
  {
    if (ClaimableDecorations.Contains(id))
      return;

    ClaimableDecorations.Add(id);
    cofDecorationUnlockedSubject.OnNext(CofDecorationsData.Find(x => x.Id == id));

    AnalyticsEventReportingSystem.ReportAnalyticsEvent(
      new UnlockExtraSceneryAnalyticsEvent(travelAgency.CurrentCountry, id.ToString(), timeManager.TimeSpentInGame));
  }

  public void RemoveClaimedDecorationId(int id)
  {
    if (ClaimableDecorations.Contains(id))
      ClaimableDecorations.Remove(id);
  }

  /// <summary>
  /// When a list is passed, that same instance becomes ClaimableDecorations, so later adds and
  /// removes change the caller's list.
  /// </summary>
  public void Load(List<int> data = null)
  {
    LoadInvestmentsFromFile();
    if (data == null)
    {
      LoadDefault();
      return;
    }

    loadedData = data;
    LoadUsingData();
  }

  private void LoadInvestmentsFromFile()
  {
    this.CofDecorationsData = extraSceneriesParser.Parse(resourcesLoader.LoadTextFromTextAsset(travelAgency.CurrentCountryData.DecorationsDataFilePath));
  }

  private void LoadDefault()
  {
    this.ClaimableDecorations = new List<int>();
  }

  public void ClearUnlockedDecorations()
  {
    this.ClaimableDecorations = new List<int>();
  }

  private void LoadUsingData()
  {
    this.ClaimableDecorations = loadedData;
  }

  /// <summary>
  /// Returns the live list rather than a copy, so later claims also change what the caller holds.
  /// </summary>
  public List<int> Save()
  {
    return this.ClaimableDecorations;
  }
}
