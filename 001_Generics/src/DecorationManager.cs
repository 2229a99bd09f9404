/*
 * Coordinates the scene's decoration containers with three decoration data sources: restaurant
 * decors, restoration items and extra sceneries. Injection builds the data sources and a
 * decoration-change sound creator. Save data handed to the two public Load...Data setters is only
 * stored until Initialize, which applies country data, then shared data, and falls back to
 * defaults where none was given. Change and hide requests go to the first container whose
 * placement fits, and the outcome is published as an id on the enable, disable or region-change
 * stream. Saving splits the containers by their SharedBetweenCountires flag.
 */
using System.Collections.Generic;
using System.Linq;
using Stores;
using UniRx;
using UnityEngine;
using Zenject;
using System;

public class DecorationManager : MonoBehaviour
  , IDecorationManager
{
  /// <summary>
  /// Requests are routed by scanning this list in order, so when two containers accept the same
  /// placement, the earlier one gets every request.
  /// </summary>
  [Header("Components")]
  [SerializeField] private List<DecorationContainer> decorationContainers;
  [SerializeField] private GameObject customizationBackground;

  /// <summary>
  /// These subjects carry decoration ids; the public streams expose them read-only through
  /// AsObservable.
  /// </summary>
  private readonly Subject<int> decorationDisableSubject = new Subject<int>();
  private readonly Subject<int> decorationEnableSubject = new Subject<int>();
  private readonly Subject<int> changeRegionSubject = new Subject<int>();

  /// <summary>
  /// Holds the subscriptions made in Initialize.
  /// </summary>
  private DisposeBag disposeBag = new DisposeBag();

  /// <summary>
  /// Both save fields stay null unless a public Load...Data setter ran first, and null selects the
  /// default loading path.
  /// </summary>
  private DecorationsSharedSaveLoadDataV1 sharedDecorationsData;
  private DecorationsCountrySaveLoadDataV1 countryDecorationsData;

  private DecorationContainer decorationInPreview;

  /// <summary>
  /// Id lookup cache that is built lazily on the first FindDecorationById call.
  /// </summary>
  private Dictionary<int, DecorationData> idDecorations;

  private IOnActionSFXCreator<Unit> onDecorationChangeSfxCreator;

  private RestorationManager restorationManager;
  private GUIController guiController;
  private IChefRoyaleSettings settings;
  private IAudioManager audioManager;
  private IProgressResetTrigger progressResetTrigger;

  public RestaurantDecorsDataSource RestaurantDecorsDataSource { get; private set; }
  public RestorationItemsDataSource RestorationItemsDataSource { get; private set; }
  public ExtraSceneriesDataSource ExtraSceneriesDataSource { get; private set; }

  public IObservable<int> DecorationDisableStream => decorationDisableSubject.AsObservable();
  public IObservable<int> DecorationEnableStream => decorationEnableSubject.AsObservable();
  public IObservable<int> ChangeRegionStream => changeRegionSubject.AsObservable();

  [Inject]
  public void ConstructWithInjection(RestorationManager restorationManager, ResourcesLoader resourcesLoader, ScriptLocalizationAdapter scriptLocalizationAdapter
    , GUIController guiController, TravelAgency travelAgency, IProgressResetTrigger progressResetTrigger
    , IAudioManager audioManager, ITimeManager timeManager)
  {
    this.restorationManager = restorationManager;
    this.guiController = guiController;
    this.progressResetTrigger = progressResetTrigger;
    this.audioManager = audioManager;

    this.RestaurantDecorsDataSource = new RestaurantDecorsDataSource(resourcesLoader, travelAgency, timeManager, new RestaurantDecorsParser(resourcesLoader, scriptLocalizationAdapter));

    var parser = new JsonConverter();

    // The collection arrives as a JSON string stored in "ckg.dat" and is deserialized before the
    // restoration data source is built from it.
    CkgCollectionData ckgCollectionData = parser.ObjectFromJson<CkgCollectionData>(BinarySerializerFactory.DefaultBinarySerializer().LoadFile<string>("ckg.dat"));

    this.RestorationItemsDataSource = new RestorationItemsDataSource(ckgCollectionData, new RestorationItemsParser(resourcesLoader, scriptLocalizationAdapter), timeManager
      , scriptLocalizationAdapter, resourcesLoader, travelAgency);

    this.onDecorationChangeSfxCreator = new OnActionSfxCreator(this.audioManager, "Audio/SFXMedium/decoration_change");

    this.ExtraSceneriesDataSource = new ExtraSceneriesDataSource(new ExtraSceneriesParser(resourcesLoader, scriptLocalizationAdapter), resourcesLoader, travelAgency, timeManager);
  }

  public void Initialize()
  {
    // Containers and data sources are loaded before any stream is subscribed, so none of these
    // handlers runs on half-loaded state.
    Load();

    disposeBag.AddDisposable(guiController.CustomizationCanvasView.VisibleStream.Subscribe(OnCustomizationSetActive));
    // Disable events raised inside containers are forwarded onto this manager's own disable
    // stream, alongside the ones raised by HideDecorationElement and TurnOffPetWithId.
    decorationContainers.ForEach(x => disposeBag.AddDisposable(x.DecorationDisableStream.Subscribe(y => decorationDisableSubject.OnNext(y))));
    disposeBag.AddDisposable(progressResetTrigger.ProgressResetTriggerStream.Subscribe(_ => ResetProgress()));
    disposeBag.AddDisposable(restorationManager.RestorationStream.Subscribe(_ => OnRestoration()));
  }

  /// <summary>
  /// The customization background and the containers show in opposite states: while the
  /// customization canvas is visible, every container is hidden.
  /// </summary>
  private void OnCustomizationSetActive(bool isActive)
  {
    customizationBackground.SetActive(isActive);

    decorationContainers.ForEach(container => container.gameObject.SetActive(!isActive));
  }

  /// <summary>
  /// True as soon as any container reports that the id fits; a manager with an empty container list
  /// returns false.
  /// </summary>
  public bool IsDecorationActive(int decorationId)
  {
    foreach (var decorationContainer in decorationContainers)
      if (decorationContainer.DoesDecorationIdFit(decorationId))
        return true;

    return false;
  }

  /// <summary>
  /// The pet goes only to the first container that accepts its placement. If no container fits,
  /// nothing changes and no event is sent.
  /// </summary>
  public void TurnOnPetWithId(int id)
  {
    DecorationData pet = this.RestorationItemsDataSource.PetWithId(id);
    foreach (var decorationContainer in decorationContainers)
    {
      if (!decorationContainer.DoesPlacementDecorationFit(pet.Placement))
        continue;

      decorationContainer.ChangeDecoration(pet);
      decorationEnableSubject.OnNext(pet.Id);
      break;
    }
  }

  /// <summary>
  /// Mirrors TurnOnPetWithId: only the first fitting container is hidden, and no event is sent when
  /// none fits.
  /// </summary>
  public void TurnOffPetWithId(int id)
  {
    DecorationData pet = this.RestorationItemsDataSource.PetWithId(id);
    foreach (var decorationContainer in decorationContainers)
    {
      if (!decorationContainer.DoesPlacementDecorationFit(pet.Placement))
        continue;

      decorationContainer.HideDecoration();
      decorationDisableSubject.OnNext(pet.Id);
      break;
    }
  }

  /// <summary>
  /// The sound plays and an event is published even when no container accepts the placement. A City
  /// placement is announced as a region change instead of an enable.
  /// </summary>
  public void ChangeDecorationElement(DecorationData decorationData)
  {
    onDecorationChangeSfxCreator.CreateSoundWithoutStream(Unit.Default);

    foreach (var decorationContainer in decorationContainers)
      if (decorationContainer.DoesPlacementDecorationFit(decorationData.Placement))
      {
        decorationContainer.ChangeDecoration(decorationData);
        break;
      }

    if (decorationData.Placement.Equals(DecorationPlacement.City))
      changeRegionSubject.OnNext(decorationData.Id);
    else
      decorationEnableSubject.OnNext(decorationData.Id);
  }

  /// <summary>
  /// Unlike ChangeDecorationElement, the disable event is sent only when a fitting container
  /// exists, and it is sent before that container hides.
  /// </summary>
  public void HideDecorationElement(DecorationData decorationData)
  {
    foreach (var decorationContainer in decorationContainers)
      if (decorationContainer.DoesPlacementDecorationFit(decorationData.Placement))
      {
        decorationDisableSubject.OnNext(decorationData.Id);
        decorationContainer.HideDecoration();
        break;
      }
  }

  /// <summary>
  /// Returns null for an id that none of the three data sources contains.
  /// </summary>
  public DecorationData FindDecorationById(int id)
  {
    if (idDecorations == null)
      InitializeDictionary();

    DecorationData decorationData = null;
    idDecorations.TryGetValue(id, out decorationData);

    return decorationData;
  }

  /// <summary>
  /// The three source lists are merged by Id. ToDictionary throws ArgumentException if two sources
  /// share an id. The cache is never rebuilt, so data reloaded after the first lookup does not
  /// reach it.
  /// </summary>
  private void InitializeDictionary()
  {
    List<DecorationData> decorationsList = new List<DecorationData>();

    decorationsList.AddRange(this.RestaurantDecorsDataSource.CheferyDecorationsData.ConvertAll(x => (DecorationData)x));
    decorationsList.AddRange(this.RestorationItemsDataSource.RestorationDecorationsData.ConvertAll(x => (DecorationData)x));
    decorationsList.AddRange(this.ExtraSceneriesDataSource.CofDecorationsData.ConvertAll(x => (DecorationData)x));

    idDecorations = new Dictionary<int, DecorationData>();
    idDecorations = decorationsList.ToDictionary(x => x.Id, x => x);
  }

  /// <summary>
  /// Containers reset first. Of the data sources, only the restaurant decors source is told about
  /// the reset.
  /// </summary>
  private void ResetProgress()
  {
    foreach (var decorationContainer in decorationContainers)
      decorationContainer.OnProgressReset();

    this.RestaurantDecorsDataSource.OnProgressReset();
  }

  private void OnRestoration()
  {
    this.RestorationItemsDataSource.OnRestoration();
  }

  public void ResetDecors()
  {
    foreach (var decorationContainer in decorationContainers)
      decorationContainer.ResetDecor();
  }

  /// <summary>
  /// Country data loads before shared data. Each one follows its own null check, so a save may hold
  /// one and not the other.
  /// </summary>
  private void Load()
  {
    LoadCountryDecorationsData();
    LoadSharedDecorationsData();
  }

  /// <summary>
  /// Dictionary.Add throws if two shared containers save under the same placement key.
  /// </summary>
  public DecorationsSharedSaveLoadDataV1 SaveSharedDecorationsData()
  {
    Dictionary<DecorationPlacement, DecorationContainerSaveLoadDataV1> currentDecorations = new Dictionary<DecorationPlacement, DecorationContainerSaveLoadDataV1>();

    foreach (var decorationContainer in decorationContainers.FindAll(x => x.SharedBetweenCountires))
    {
      var decorationSave = decorationContainer.SaveDecoration();
      currentDecorations.Add(decorationSave.Key, decorationSave.Value);
    }

    DecorationsSharedSaveLoadDataV1 decorationsSaveLoadData = new DecorationsSharedSaveLoadDataV1(currentDecorations);

    return decorationsSaveLoadData;
  }

  /// <summary>
  /// The data is only stored here. It takes effect when Initialize calls the private Load, so it
  /// must be set before then.
  /// </summary>
  public void LoadSharedDecorationsData(DecorationsSharedSaveLoadDataV1 sharedDecorationsData)
  {
    this.sharedDecorationsData = sharedDecorationsData;
  }

  private void LoadSharedDecorationsData()
  {
    if (sharedDecorationsData == null)
    {
      LoadDefaultSharedData();
      return;
    }

    LoadSharedDataBasedOnSave();
  }

  private void LoadDefaultSharedData()
  {
    foreach (var decorationContainer in decorationContainers.FindAll(x => x.SharedBetweenCountires))
      decorationContainer.LoadDefault();
  }

  private void LoadSharedDataBasedOnSave()
  {
    // The saved dictionary must hold an entry for every shared container's placement; a missing
    // key throws KeyNotFoundException.
    foreach (var decorationContainer in decorationContainers.FindAll(x => x.SharedBetweenCountires))
      decorationContainer.Load(sharedDecorationsData.CurrentDecorations[decorationContainer.DecorationPlacement]);
  }

  /// <summary>
  /// Collects the non-shared containers keyed by placement, plus the saved lists from all three
  /// data sources. A duplicate placement throws, as in the shared save.
  /// </summary>
  public DecorationsCountrySaveLoadDataV1 SaveDecorationsCountryData()
  {
    Dictionary<DecorationPlacement, DecorationContainerSaveLoadDataV1> currentDecorations = new Dictionary<DecorationPlacement, DecorationContainerSaveLoadDataV1>();

    foreach (var decorationContainer in decorationContainers.FindAll(x => !x.SharedBetweenCountires))
    {
      var decorationSave = decorationContainer.SaveDecoration();
      currentDecorations.Add(decorationSave.Key, decorationSave.Value);
    }

    List<int> restaurantDecorationsIds = this.RestaurantDecorsDataSource.Save();
    RestorationItemsDataSourceSaveLoadData restorationDecorationsDataSourceSaveLoadData = this.RestorationItemsDataSource.Save();

    List<int> extraSceneriesIds = this.ExtraSceneriesDataSource.Save();

    DecorationsCountrySaveLoadDataV1 decorationsSaveLoadData =
      new DecorationsCountrySaveLoadDataV1(currentDecorations, restaurantDecorationsIds, restorationDecorationsDataSourceSaveLoadData, extraSceneriesIds);

    return decorationsSaveLoadData;
  }

  public void LoadCountryDecorationsData(DecorationsCountrySaveLoadDataV1 countryDecorationsData)
  {
    this.countryDecorationsData = countryDecorationsData;
  }

  private void LoadCountryDecorationsData()
  {
    if (countryDecorationsData == null)
    {
      LoadDefaultCountryData();
      return;
    }

    LoadCountryDataBasedOnSave();
  }

  /// <summary>
  /// The data sources are loaded with no saved data, which leaves them in their default state.
  /// </summary>
  private void LoadDefaultCountryData()
  {
    foreach (var decorationContainer in decorationContainers.FindAll(x => !x.SharedBetweenCountires))
      decorationContainer.LoadDefault();

    this.RestaurantDecorsDataSource.Load();
    this.RestorationItemsDataSource.Load();
    this.ExtraSceneriesDataSource.Load();
  }

  /// <summary>
  /// The data sources are restored before the non-shared containers load their saved placements.
  /// Each of those placements must be present in the save, or the indexer throws.
  /// </summary>
  private void LoadCountryDataBasedOnSave()
  {
    this.RestaurantDecorsDataSource.Load(countryDecorationsData.ClaimableCheferyDecorationsIds);
    this.RestorationItemsDataSource.Load(countryDecorationsData.RestorationDecorationsDataSourceSaveLoadData);
    this.ExtraSceneriesDataSource.Load(countryDecorationsData.ClaimableCofDecorationsIds);

    foreach (var decorationContainer in decorationContainers.FindAll(x => !x.SharedBetweenCountires))
      decorationContainer.Load(countryDecorationsData.CurrentDecorations[decorationContainer.DecorationPlacement]);
  }
}
