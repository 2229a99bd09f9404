/*
 * Loads the shared customization JSON once, converts its string-keyed tables into enum-keyed
 * lookups per gender, and answers queries for items, preview images and palette colors, where
 * gender-specific entries come before unisex ones. Customizable elements register themselves by
 * asking for their saved data. When the customization screen closes with any result except
 * Restore, the registered elements are saved into ActiveElementsData. Active elements are also the
 * pool that RandomizeCharacter works over. Object activation events are relayed as lists of parts
 * to disable or enable. A per-gender cache, seeded from Constants.DefaultCustomizationData, holds
 * customization data separately from the active set.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using UnityEngine;
using UniRx;
using System;

public class CustomizationDataSource {

    private readonly Dictionary<CustomizablePart, List<CustomizationItemData>> maleCustomizationPackData;
    private readonly Dictionary<CustomizablePart, List<CustomizationItemData>> femaleCustomizationPackData;
    private readonly Dictionary<CustomizablePart, List<CustomizationItemData>> unisexCustomizationPackData;
    private readonly List<PaletteColorData> paletteColorsData;
    private readonly Dictionary<CustomizablePreviewPart, List<TypeImagePreviewData>> maleTypeImagesPreviewData;
    private readonly Dictionary<CustomizablePreviewPart, List<TypeImagePreviewData>> femaleTypeImagesPreviewData;
    private readonly Dictionary<CustomizablePreviewPart, List<TypeImagePreviewData>> unisexTypeImagesPreviewData;
    /// <summary>
    /// Emits the parts an affected object hides when it activates; enablePartsSubject emits the
    /// same list when it deactivates.
    /// </summary>
    private Subject<List<CustomizablePart>> disablePartsSubject = new Subject<List<CustomizablePart>>();
    private Subject<List<CustomizablePart>> enablePartsSubject = new Subject<List<CustomizablePart>>();
    /// <summary>
    /// Only elements that asked GetSaveDataForElement while their part was present in
    /// ActiveElementsData; Apply and RandomizeCharacter iterate this list.
    /// </summary>
    private readonly List<CustomizableElement> customizableElements;

    private Dictionary<Gender, Dictionary<CustomizablePart, CustomizableElementSaveLoadData>> cachedElementsData;

    private readonly GUIController guiController;
    private readonly ResourcesLoader resourcesLoader;

    public CustomizationDataSource(GUIController guiController, CKGManager ckgManager, ResourcesLoader resourcesLoader) {
        this.guiController = guiController;
        this.resourcesLoader = resourcesLoader;
        // Must run first: every conversion below reads CustomizationPackage.
        LoadCustomizationPackageData();
        maleCustomizationPackData = ConvertDictionaryWithStringKeyToEnumKey<CustomizablePart, List<CustomizationItemData>>(CustomizationPackage.MaleCustomizationPackData);
        femaleCustomizationPackData = ConvertDictionaryWithStringKeyToEnumKey<CustomizablePart, List<CustomizationItemData>>(CustomizationPackage.FemaleCustomizationPackData);
        unisexCustomizationPackData = ConvertDictionaryWithStringKeyToEnumKey<CustomizablePart, List<CustomizationItemData>>(CustomizationPackage.UnisexCustomizationPackData);
        paletteColorsData = CustomizationPackage.PreviewPackData.PaletteColorsData.OrderBy(x => x.SortIndex).ToList();
        maleTypeImagesPreviewData = ConvertDictionaryWithStringKeyToEnumKey<CustomizablePreviewPart, List<TypeImagePreviewData>>(CustomizationPackage.PreviewPackData.MaleTypeImagesPreviewData);
        femaleTypeImagesPreviewData = ConvertDictionaryWithStringKeyToEnumKey<CustomizablePreviewPart, List<TypeImagePreviewData>>(CustomizationPackage.PreviewPackData.FemaleTypeImagesPreviewData);
        unisexTypeImagesPreviewData = ConvertDictionaryWithStringKeyToEnumKey<CustomizablePreviewPart, List<TypeImagePreviewData>>(CustomizationPackage.PreviewPackData.UnisexTypeImagesPreviewData);
        // Seeds cachedElementsData before LoadDefault can index it by gender.
        ClearCachedCustomization();
        customizableElements = new List<CustomizableElement>();

        guiController.CustomizationCanvasView.HideCustomizationStream
            .Where(x => x != CustomizationExitResult.Restore)
            .Subscribe(_ => Apply());
        // The initial stream reuses the activation handler, so objects already present hide their
        // parts the same way.
        ckgManager.CkgObjectActivationStream.Subscribe(OnCkgObjectActivation);
        ckgManager.CkgObjectDeactivationStream.Subscribe(OnCkgObjectDeactivation);
        ckgManager.CkgObjectInitialStream.Subscribe(OnCkgObjectActivation);
    }

    /// <summary>
    /// The enum-keyed tables are built only in the constructor, so setting this later does not
    /// change them.
    /// </summary>
    public CustomizationPackage CustomizationPackage { private get; set; }

    public string PlayerName { get; private set; }
    public Gender Gender { get; private set; }
    public bool IsDefault { get; private set; }
    public Dictionary<CustomizablePart, CustomizableElementSaveLoadData> ActiveElementsData { get; private set; }
    public IObservable<List<CustomizablePart>> DisablePartsStream => disablePartsSubject.AsObservable();
    public IObservable<List<CustomizablePart>> EnablePartsStream => enablePartsSubject.AsObservable();

    private void LoadCustomizationPackageData() {
        var jsonData = resourcesLoader.LoadTextFromTextAsset("DataFiles/Shared/customization");
        CustomizationPackage = JsonConvert.DeserializeObject<CustomizationPackage>(jsonData, new DictionaryConverter());
    }

    /// <summary>
    /// Enum.Parse throws on a key that names no member of T, and Add throws if two keys parse to
    /// the same member.
    /// </summary>
    private Dictionary<T, L> ConvertDictionaryWithStringKeyToEnumKey<T, L>(Dictionary<string, L> sampleDictionary) {
        var result = new Dictionary<T, L>();
        foreach (var key in sampleDictionary.Keys) {
            if (sampleDictionary.ContainsKey(key)) {
                result.Add((T) System.Enum.Parse(typeof(T), key), sampleDictionary[key]);
            }
        }
        return result;
    }

    #region callbacks

    private void OnCkgObjectActivation(CustomizableCkgObject ckgObject) {
        if (ckgObject.IsAffectedByCustomization) {
            disablePartsSubject.OnNext(ckgObject.PartsToDisable);
        }
    }

    private void OnCkgObjectDeactivation(CustomizableCkgObject ckgObject) {
        if (ckgObject.IsAffectedByCustomization) {
            // Re-enables the same PartsToDisable list the activation step hid.
            enablePartsSubject.OnNext(ckgObject.PartsToDisable);
        }
    }

    #endregion callbacks

    #region utility

    public void LoadDefault() {
        PlayerName = "Player";
        Gender = Gender.Female;
        IsDefault = true;
        // A copy: Apply clears and refills ActiveElementsData, which must not rewrite the defaults.
        ActiveElementsData = new Dictionary<CustomizablePart, CustomizableElementSaveLoadData>(cachedElementsData[Gender]);
    }

    public void LoadUsingData(CustomizationSaveLoadDataV1 customizationData) {
        PlayerName = customizationData.PlayerName;
        Gender = customizationData.Gender;
        IsDefault = customizationData.IsDefault;
        // Kept by reference, so a later Apply clears and refills the caller's ElementsData
        // dictionary itself.
        ActiveElementsData = customizationData.ElementsData;
    }

    /// <summary>
    /// Returns a new list: gender-specific items first, then unisex ones. For example, Male with 3
    /// male and 2 unisex Hat items gives 5 items, male first. A gender with no case here gets
    /// unisex items only.
    /// </summary>
    public List<CustomizationItemData> GetAllItemsDataForElement(Gender gender, CustomizablePart customizablePart) {
        var items = new List<CustomizationItemData>();
        switch (gender) {
            case Gender.Male when maleCustomizationPackData.ContainsKey(customizablePart):
                items.AddRange(maleCustomizationPackData[customizablePart]);
                break;
            case Gender.Female when femaleCustomizationPackData.ContainsKey(customizablePart):
                items.AddRange(femaleCustomizationPackData[customizablePart]);
                break;
        }
        if (unisexCustomizationPackData.ContainsKey(customizablePart)) {
            items.AddRange(unisexCustomizationPackData[customizablePart]);
        }
        return items;
    }

    public List<TypeImagePreviewData> GetAllImagesDataForPart(Gender gender, CustomizablePreviewPart customizablePreviewPart) {
        var imagesPart = new List<TypeImagePreviewData>();
        switch (gender) {
            case Gender.Male when maleTypeImagesPreviewData.ContainsKey(customizablePreviewPart):
                imagesPart.AddRange(maleTypeImagesPreviewData[customizablePreviewPart]);
                break;
            case Gender.Female when femaleTypeImagesPreviewData.ContainsKey(customizablePreviewPart):
                imagesPart.AddRange(femaleTypeImagesPreviewData[customizablePreviewPart]);
                break;
        }

        if (unisexTypeImagesPreviewData.ContainsKey(customizablePreviewPart)) {
            imagesPart.AddRange(unisexTypeImagesPreviewData[customizablePreviewPart]);
        }

        return imagesPart;
    }

    /// <summary>
    /// Tries each underlying part in order and stops at the first whose item has at least one
    /// palette color. For Hair, if the HairTop item lists no palette color, HairMiddle is tried
    /// next. The list is rebuilt on every pass, so it is empty when no part qualifies. Colors keep
    /// the SortIndex order of paletteColorsData.
    /// </summary>
    public List<PaletteColorData> GetAvailableColorsDataForItem(Gender gender, CustomizablePreviewPart customizablePreviewPart, string itemId) {
        var customizablePartsForCustomizablePreviewPart = GetCustomizablePartsForCustomizablePreviewPart(customizablePreviewPart);
        var colorsData = new List<PaletteColorData>();
        for (var i = 0; i < customizablePartsForCustomizablePreviewPart.Length; i++) {
            CustomizationItemData item;
            if (itemId == "Default") {
                // "Default" selects the first item of the combined gender-then-unisex list.
                item = GetAllItemsDataForElement(gender, customizablePartsForCustomizablePreviewPart[i])[0];
            } else {
                item = GetAllItemsDataForElement(gender, customizablePartsForCustomizablePreviewPart[i]).Find(x => x.Id == itemId);
            }

            colorsData = new List<PaletteColorData>();

            if (item != null) {
                colorsData.AddRange(paletteColorsData.Where(x => item.ColorPacks.Exists(y => x.Id == y.Id)));
                if (colorsData.Count > 0) {
                    break;
                }
            }
        }

        return colorsData;
    }

    public CustomizablePart[] GetCustomizablePartsForCustomizablePreviewPart(CustomizablePreviewPart customizablePreviewPart) {
        switch (customizablePreviewPart) {
            case CustomizablePreviewPart.Hair:
                return new[] {CustomizablePart.HairTop, CustomizablePart.HairMiddle, CustomizablePart.HairSides, CustomizablePart.HairBottom};
            case CustomizablePreviewPart.Skin:
                return new[] {CustomizablePart.SkinBody, CustomizablePart.SkinFace, CustomizablePart.SkinArmLeft,
                    CustomizablePart.SkinArmRight, CustomizablePart.SkinForearmLeft, CustomizablePart.SkinForearmRight,
                    CustomizablePart.Mouth};
            case CustomizablePreviewPart.Cloth:
                return new[] {CustomizablePart.ClothBody, CustomizablePart.ClothSleeveLeft, CustomizablePart.ClothSleeveRight};
            case CustomizablePreviewPart.Hat:
                return new[] {CustomizablePart.Hat};
            case CustomizablePreviewPart.Glasses:
                return new[] {CustomizablePart.Glasses};
            case CustomizablePreviewPart.FacialHair:
                return new[] {CustomizablePart.Moustache, CustomizablePart.Beard};
            case CustomizablePreviewPart.Earrings:
                return new[] {CustomizablePart.Earrings};
            default:
                // Undefined maps to no parts without logging; other unmapped values are logged.
                if (customizablePreviewPart != CustomizablePreviewPart.Undefined) {
                    Debug.LogError($"Customizable part not found for {customizablePreviewPart} ");    
                }
                return new CustomizablePart[0];
        }
    }

    /// <summary>
    /// Needs ActiveElementsData set by LoadDefault or LoadUsingData. An element whose part is
    /// absent gets null and is not registered, so Apply will not save it.
    /// </summary>
    public CustomizableElementSaveLoadData GetSaveDataForElement(CustomizableElement customizableElement) {
        if (!ActiveElementsData.ContainsKey(customizableElement.CustomizablePart)) {
            return null;
        }

        if (!customizableElements.Contains(customizableElement)) {
            customizableElements.Add(customizableElement);
        }
        
        return ActiveElementsData[customizableElement.CustomizablePart];
    }

    private void Apply() {
        // Rebuilt only from registered elements, so parts with no registered element drop out. Add
        // throws if two registered elements share a part.
        ActiveElementsData.Clear();
        customizableElements.ForEach(x => ActiveElementsData.Add(x.CustomizablePart, x.Save()));
        PlayerName = guiController.CustomizationCanvasViewModel.PlayerName;
        Gender = guiController.CustomizationCanvasViewModel.Gender;
        IsDefault = false;
    }

    /// <summary>
    /// Passes ActiveElementsData itself, not a copy.
    /// </summary>
    public CustomizationSaveLoadDataV1 Save() {
        return new CustomizationSaveLoadDataV1(PlayerName, Gender, IsDefault, ActiveElementsData);
    }

    /// <summary>
    /// Builds a fresh map without touching ActiveElementsData. The first element of each preview
    /// part randomizes independently and is recorded. Later elements with the same preview part
    /// receive the recorded map. Elements with an Undefined preview part always get null and are
    /// never recorded.
    /// </summary>
    public Dictionary<CustomizablePart, CustomizableElementSaveLoadData> RandomizeCharacter() {
        var elementsData = new Dictionary<CustomizablePreviewPart, CustomizableElementSaveLoadData>();
        var resultData = new Dictionary<CustomizablePart, CustomizableElementSaveLoadData>();
        foreach (var customizableElement in customizableElements) {
            CustomizableElementSaveLoadData randomizedElementData;
            var isUndefinedPreviewPart = customizableElement.CustomizablePreviewPart == CustomizablePreviewPart.Undefined;
            if (isUndefinedPreviewPart) {
                randomizedElementData = customizableElement.Randomize(null);
            } else if (elementsData.ContainsKey(customizableElement.CustomizablePreviewPart)) {
                randomizedElementData = customizableElement.Randomize(elementsData);
            } else {
                randomizedElementData = customizableElement.Randomize(null);
                elementsData.Add(customizableElement.CustomizablePreviewPart, randomizedElementData);    
            }
            
            // Add throws if two registered elements share a CustomizablePart.
            resultData.Add(customizableElement.CustomizablePart, randomizedElementData);
        }
        return resultData;
    }

    public void SetCachedCustomizationData(Gender gender, Dictionary<CustomizablePart, CustomizableElementSaveLoadData> data) {
        // Replaces only this instance's entry; the outer dictionary is a copy, so
        // Constants.DefaultCustomizationData keeps its own entry.
        cachedElementsData[gender] = data;
    }

    public Dictionary<CustomizablePart, CustomizableElementSaveLoadData> CachedCustomizationData(Gender gender) {
        return cachedElementsData[gender];
    }
    
    public CustomizableElementSaveLoadData CachedElement(Gender gender, CustomizablePart part) {
        // Falls back to the built-in default for parts missing from the cached set.
        if (!cachedElementsData[gender].ContainsKey(part)) {
            return Constants.DefaultCustomizationData[gender][part];
        }
        return cachedElementsData[gender][part];
    }

    public void ClearCachedCustomization() {
        // Copies the outer per-gender dictionary; the inner per-part dictionaries are the same
        // objects as in Constants.
        cachedElementsData = new Dictionary<Gender, Dictionary<CustomizablePart, CustomizableElementSaveLoadData>>(Constants.DefaultCustomizationData);
    }
    #endregion utility
}
