using System;
using System.Collections.Generic;
using Zenject;

/// <summary>
/// The chef's look: builds the CustomizationDataSource once injected and hands every call on to it;
/// the saved look (if any) is applied in Initialize, else the default one.
/// </summary>
public class CustomizationManager
{
    private CustomizationDataSource dataSource;
    private CustomizationSaveLoadDataV1 loadedData;

    /// <summary>
    /// The data source exists only after injection. Every member below fails with a null reference
    /// if called earlier.
    /// </summary>
    [Inject]
    public void ConstructWithInjection(GUIController guiController, CKGManager ckgManager, ResourcesLoader resourcesLoader)
    {
        dataSource = new CustomizationDataSource(guiController, ckgManager, resourcesLoader);
    }

    public string PlayerName => dataSource.PlayerName;
    public Gender Gender => dataSource.Gender;
    public bool IsDefault => dataSource.IsDefault;
    public Dictionary<CustomizablePart, CustomizableElementSaveLoadData> ActiveElementsData => dataSource.ActiveElementsData;
    public IObservable<List<CustomizablePart>> DisablePartsStream => dataSource.DisablePartsStream;
    public IObservable<List<CustomizablePart>> EnablePartsStream => dataSource.EnablePartsStream;

    /// <summary>
    /// Only stores the data; nothing is applied until Initialize. Loading must come before
    /// Initialize, or the default look is used.
    /// </summary>
    public void LoadCustomizationData(CustomizationSaveLoadDataV1 data)
    {
        loadedData = data;
    }

    /// <summary>
    /// Call after injection and after any load. Without saved data, the default look is applied.
    /// </summary>
    public void Initialize()
    {
        if (loadedData == null)
        {
            dataSource.LoadDefault();
        }
        else
        {
            dataSource.LoadUsingData(loadedData);
        }
    }

    public CustomizationSaveLoadDataV1 SaveCustomizationData() => dataSource.Save();

    public List<CustomizationItemData> GetAllItemsDataForElement(Gender gender, CustomizablePart part) => dataSource.GetAllItemsDataForElement(gender, part);

    public List<TypeImagePreviewData> GetAllImagesDataForPart(Gender gender, CustomizablePreviewPart part) => dataSource.GetAllImagesDataForPart(gender, part);

    public List<PaletteColorData> GetAvailableColorsDataForItem(Gender gender, CustomizablePreviewPart part, string itemId) => dataSource.GetAvailableColorsDataForItem(gender, part, itemId);

    public CustomizablePart[] GetCustomizablePartsForCustomizablePreviewPart(CustomizablePreviewPart part) => dataSource.GetCustomizablePartsForCustomizablePreviewPart(part);

    public CustomizableElementSaveLoadData GetSaveDataForElement(CustomizableElement element) => dataSource.GetSaveDataForElement(element);

    public Dictionary<CustomizablePart, CustomizableElementSaveLoadData> RandomizeCharacter() => dataSource.RandomizeCharacter();

    /// <summary>
    /// Cached data is keyed by gender, and ClearCachedCustomization empties it.
    /// </summary>
    public void SetCachedCustomizationData(Gender gender, Dictionary<CustomizablePart, CustomizableElementSaveLoadData> data) => dataSource.SetCachedCustomizationData(gender, data);

    public Dictionary<CustomizablePart, CustomizableElementSaveLoadData> CachedCustomizationData(Gender gender) => dataSource.CachedCustomizationData(gender);

    public CustomizableElementSaveLoadData CachedElement(Gender gender, CustomizablePart part) => dataSource.CachedElement(gender, part);

    public void ClearCachedCustomization() => dataSource.ClearCachedCustomization();
}
