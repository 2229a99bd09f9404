/*
 * Shows one customizable body part of a character as a child object built from a prefab, choosing
 * between a saved or previewed customization item and an overriding CKG object supplied by
 * CKGManager. After injection it waits for the CKG model stream. It then loads the per-gender item
 * lists, subscribes to the view-model, CKG and part enable/disable streams, and shows the saved
 * element. The shared fields currentCkgObject and forcedToBeDisabled decide which source wins:
 * while a CKG object holds the part, gender changes are ignored and Restore re-creates that
 * object; otherwise the saved element or a hidden state returns. Every rebuild destroys existing
 * children first, so at most one look is instantiated at a time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UniRx;

public class CustomizableElement : MonoBehaviour{

    [Header("Customizable Element Properties")]
    [SerializeField]
    private CustomizablePart customizablePart;

    [SerializeField]
    private CustomizablePreviewPart customizablePreviewPart;

    [SerializeField]
    private Gender genderSpecifier;

    [Header("Sorting Properties")]
    [SerializeField]
    private int sortingLayerIndex;

    /// <summary>
    /// Holds item lists under the Male and Female keys only, filled by GetAllElementsData.
    /// </summary>
    Dictionary<Gender, List<CustomizationItemData>> elementsData;
    CustomizationCanvasViewModel customizationViewModel;
    /// <summary>
    /// Ids of the look last requested through SetGivenElementFromList. They are stored before
    /// validation, so they record the request even when nothing gets shown; Save copies them.
    /// </summary>
    CustomizableElementSaveLoadData currentElementData;
    CustomizableCkgObject currentCkgObject;

    /// <summary>
    /// Set from the part disable and enable lists. While it is true, Restore hides the element
    /// instead of reloading it, and opening customization reloads the saved element.
    /// </summary>
    bool forcedToBeDisabled = false;

    GUIController guiController;
    CKGManager ckgManager;
    CustomizationManager customizationManager;
    Zenject.DiContainer diContainer;

    public CustomizablePart CustomizablePart { get { return customizablePart; } }
    public CustomizablePreviewPart CustomizablePreviewPart { get { return customizablePreviewPart; } }

    string showAnimationName = "CkgAppearance";

    [Zenject.Inject]
    public void ConstructWithInjection(GUIController guiController, CKGManager ckgManager, CustomizationManager customizationManager, Zenject.DiContainer diContainer){
        this.guiController = guiController;
        this.ckgManager = ckgManager;
        this.customizationManager = customizationManager;
        this.diContainer = diContainer;

        // Initialize runs from this stream rather than here, so subscriptions and data loading
        // wait until the CKG model emits.
        ckgManager.CkgModelInitStream.Subscribe(_ => Initialize());
    }

    // Initialization

    private void Initialize() {
        customizationViewModel = guiController.CustomizationCanvasViewModel;

        customizationViewModel.GenderChangeStream.Subscribe(OnGenderChange);

        // Every element receives color and type edits, so each keeps only those aimed at its own
        // preview part and rebuilds from the view model's current type and color ids.
        customizationViewModel.ColorChangeStream.Where(_ => customizationViewModel.CustomizablePreviewPart == customizablePreviewPart).Subscribe(_ => UpdateElementLook());
        customizationViewModel.TypeChangeStream.Where(_ => customizationViewModel.CustomizablePreviewPart == customizablePreviewPart).Subscribe(_ => UpdateElementLook());

        ckgManager.CkgObjectInitialStream.Subscribe(x => OnCkgObjectActivation(x, false));
        ckgManager.CkgObjectActivationStream.Subscribe(x => OnCkgObjectActivation(x, true));
        ckgManager.CkgObjectDeactivationStream.Subscribe(OnCkgObjectDeactivation);

        guiController.CustomizationCanvasViewModel.ShowCustomizationStream.Subscribe(_ => OnCustomizationActivation());
        // The same hide stream is split by result: Restore returns to the look from before
        // customization, while Apply lets the customized look displace an affected CKG object.
        guiController.CustomizationCanvasView.HideCustomizationStream.Where(x => x == CustomizationExitResult.Restore).Subscribe(_ => Restore());
        guiController.CustomizationCanvasView.HideCustomizationStream.Where(x => x == CustomizationExitResult.Apply).Subscribe(_ => Apply());

        customizationManager.DisablePartsStream.Subscribe(OnDisableParts);
        customizationManager.EnablePartsStream.Subscribe(OnEnableParts);
        // Item lists must be loaded before LoadCurrentElement, because SetGivenElementFromList
        // indexes elementsData.
        GetAllElementsData();
        LoadCurrentElement();
    }

    void OnGenderChange(Gender gender){
        // A CKG object occupying this part keeps its look across gender switches.
        if (currentCkgObject != null) return;
        
        // Hide the element if it is gender-specific, and gender doesn't match the given.
        if (genderSpecifier != Gender.Unisex && genderSpecifier != gender){
            gameObject.SetActive(false);
            return;
        }

        // Hides the element if there aren't any items.
        if (elementsData[gender].Count <= 0)
        {
            gameObject.SetActive(false);
            return;
        }

        // Rebuilds from the ids the manager returns for this gender and part.
        var data = customizationManager.CachedElement(gender, customizablePart);

        SetGivenElementFromList(gender, data.ElementId, data.ColorPackId);
    }

    private void SetGivenElementFromList(Gender gender, string elementId, string colorPackId){
        // The requested ids are stored before any lookup, so Save reports them even if the item or
        // color pack is not found.
        currentElementData = new CustomizableElementSaveLoadData(elementId, colorPackId);

        CustomizationItemData itemData;

        // Default values always corresponds to the first list value
        if (elementId == "Default")
        {
            itemData = elementsData[gender][0];
        }
        else
        {
            itemData = elementsData[gender].Find(x => x.Id == elementId);
        }

        // Old children are removed before the null checks, so an unknown item id or color pack id
        // leaves the element empty rather than still showing the previous look.
        gameObject.DestroyAllChildren();

        if (itemData == null) return;

        ColorPackData colorPack = itemData.ColorPacks.Find(x => x.Id == colorPackId);

        if (colorPack == null) return;

        GameObject instantiatedItem = gameObject.InstantiateGameObject(itemData.Prefab, gameObject);
        
        var renderers = instantiatedItem.GetComponentsInChildren<SpriteRenderer>();
        
        // Stops, if the element has no renderers
        if (renderers.Length <= 0) return;

        // Sets renderd colors, if all renderers have a corresponding color
        bool renderersCount = renderers.Length == colorPack.Colors.Length;
        
        // Each renderer goes on the Chef layer, and sorting orders climb from sortingLayerIndex in
        // renderer order. For example, index 10 with three renderers gives orders 10, 11 and 12,
        // so later child renderers draw over earlier ones.
        for (int i = 0; i < renderers.Length; i++)
        {
            if (renderersCount) renderers[i].color = colorPack.Colors[i]; // if all renderers have a corresponding color
            
            renderers[i].gameObject.layer = LayerMask.NameToLayer("Chef");
            renderers[i].sortingOrder = sortingLayerIndex + i;
        }
        
        // Triggers an error message
        if (!renderersCount)
        {
            // On a count mismatch no colors are applied, though layer and order are still set. The
            // method then returns before the explicit SetActive calls; for example, three
            // renderers with two colors leave all three uncolored.
            Debug.LogError(string.Format("Number of elements and colors in {0} does not match. (Renderers: {1} Colors: {2})",
                itemData.Id, renderers.Length, colorPack.Colors.Length));
            return;
        }

        instantiatedItem.SetActive(true);
        gameObject.SetActive(true);
    }

    private void OnCkgObjectActivation(CustomizableCkgObject ckgObject, bool animate){
        // Every element receives every activation, and only the one matching the object's part
        // takes it. The initial stream passes animate as false, so objects present at start appear
        // without the show animation.
        if (ckgObject.CustomizablePart != customizablePart) return;
        currentCkgObject = ckgObject;

        var instantiatedCkgObject = InstantiateCkgObject(ckgObject.CkgObjectPrefab);

        if (animate) PlayShowAnimaton(instantiatedCkgObject);
    }

    private GameObject InstantiateCkgObject(GameObject ckgObjectPrefab){
        gameObject.DestroyAllChildren();

        // Built through the DI container, so the prefab's components get their injections, unlike
        // items created in SetGivenElementFromList.
        GameObject instantiatedItem = diContainer.InstantiatePrefab(ckgObjectPrefab, gameObject.transform);

        var renderers = instantiatedItem.GetComponentsInChildren<SpriteRenderer>();

        for (int i = 0; i < renderers.Length; i++){
            renderers[i].gameObject.layer = LayerMask.NameToLayer("Chef");
            renderers[i].sortingOrder = sortingLayerIndex + i;
        }

        instantiatedItem.SetActive(true);
        gameObject.SetActive(true);

        return instantiatedItem;
    }

    private void PlayShowAnimaton(GameObject item){
        // Without an Animator the finish callback fires at once, so CKGManager is notified either
        // way.
        Animator animator = item.GetComponent<Animator>();

        if (animator == null){
            OnElementShownFully();
            return;
        }

        animator.Play(showAnimationName, 0, 0);

        // Waits the length of the first clip in the controller before reporting the part as fully
        // shown.
        float delay = ( animator.runtimeAnimatorController.animationClips[0] ).length;
        StartCoroutine(RunActionAfterDelay(delay, OnElementShownFully));
    }

    private IEnumerator RunActionAfterDelay(float delay, Action action){
        yield return new WaitForSeconds(delay);

        action.Invoke();
    }

    private void OnElementShownFully () {
        ckgManager.OnCustomizablePartAnimationFinished(this.CustomizablePart);
    }

    void OnCkgObjectDeactivation(CustomizableCkgObject ckgObject){
        // Only a deactivation for the part this element currently holds clears it. The
        // forced-disable flag is reset as well, and the saved element is rebuilt.
        if (currentCkgObject != null && currentCkgObject.CustomizablePart == ckgObject.CustomizablePart){
            currentCkgObject = null;
            forcedToBeDisabled = false;

            gameObject.DestroyAllChildren();
            LoadCurrentElement();
        }
    }

    private void LoadCurrentElement(){
        // Missing save data hides the element; otherwise it is rebuilt with the manager's current
        // gender and shown.
        var data = customizationManager.GetSaveDataForElement(this);

        if (data == null){
            gameObject.SetActive(false);
            return;
        }

        SetGivenElementFromList(customizationManager.Gender, data.ElementId, data.ColorPackId);
        gameObject.SetActive(true);
    }

    // Customization Handling
    private void UpdateElementLook(){
        SetGivenElementFromList(customizationViewModel.Gender, customizationViewModel.TypeId, customizationViewModel.ColorId);
    }

    void OnCustomizationActivation(){
        // Opening customization swaps in the saved element when the CKG object here yields to
        // customization or the part was forced off.
        if (ShouldCustomizationOverrideCkgObject()){
            LoadCurrentElement();
        }
    }

    private bool ShouldCustomizationOverrideCkgObject(){
        // True for an affected CKG object on this part, or whenever forcedToBeDisabled is set,
        // whatever the CKG object.
        return (currentCkgObject != null && currentCkgObject.IsAffectedByCustomization && currentCkgObject.CustomizablePart == customizablePart) || forcedToBeDisabled;
    }

    void GetAllElementsData(){
        elementsData = new Dictionary<Gender, List<CustomizationItemData>>();
        elementsData.Add(Gender.Male, customizationManager.GetAllItemsDataForElement(Gender.Male, customizablePart));
        elementsData.Add(Gender.Female, customizationManager.GetAllItemsDataForElement(Gender.Female, customizablePart));
    }

    private void OnDisableParts(List<CustomizablePart> disabledParts){
        // Elements that don't belong to the current gender ignore disable lists.
        if (!IsAvailableForCurrentGender()) return;

        // The flag mirrors list membership, so a list without this part clears it and shows the
        // element again. For example, the list {Hat} hides the hat element and makes a previously
        // forced-off hair element visible.
        forcedToBeDisabled = disabledParts.Contains(customizablePart);
        gameObject.SetActive(!forcedToBeDisabled);
    }

    bool IsAvailableForCurrentGender(){
        Gender currentGender = customizationManager.Gender;

        return genderSpecifier == Gender.Unisex || genderSpecifier == currentGender;
    }

    private void OnEnableParts(List<CustomizablePart> enabledParts){
        // Acts only on an element that is currently forced off and valid for the gender.
        if (!CanReenableItem()) return;

        // The element stays off unless the list names this part.
        forcedToBeDisabled = !enabledParts.Contains(customizablePart);
        gameObject.SetActive(!forcedToBeDisabled);
    }

    bool CanReenableItem(){
        return forcedToBeDisabled && IsAvailableForCurrentGender();
    }

    public CustomizableElementSaveLoadData Save(){
        // Returns a new object holding the same ids, or null before any element was set.
        if (currentElementData == null)
            return null;

        return new CustomizableElementSaveLoadData(currentElementData.ElementId, currentElementData.ColorPackId);
    }

    private void Apply(){
        // Apply removes an affected CKG object so the customized element stays; objects not
        // affected by customization remain.
        if (currentCkgObject != null && currentCkgObject.IsAffectedByCustomization){
            ckgManager.DisableCkgObject(currentCkgObject);
        }
    }

    private void Restore(){
        // With a CKG object present, it is rebuilt without animation; otherwise the saved element
        // returns unless the part is forced off.
        if (currentCkgObject != null){
            InstantiateCkgObject(currentCkgObject.CkgObjectPrefab);
        }
        else {
            if (!forcedToBeDisabled) LoadCurrentElement();
            else gameObject.SetActive(false);
        }
    }

    public CustomizableElementSaveLoadData Randomize(Dictionary<CustomizablePreviewPart, CustomizableElementSaveLoadData> randomElements = null){
        Gender currentGender = customizationViewModel.Gender;

        // A supplied map must contain this element's preview part as a key; a null entry falls
        // through to random picking.
        if (randomElements != null){
            var data = randomElements[customizablePreviewPart];

            if (data != null){
                SetGivenElementFromList(currentGender, data.ElementId, data.ColorPackId);
                return data;
            }
        }

        // When there are no items for this gender, empty ids are returned and the display is left
        // as it is.
        if (elementsData[currentGender].Count <= 0)
            return new CustomizableElementSaveLoadData(string.Empty, string.Empty);

        CustomizationItemData typeData = elementsData[currentGender].RandomElement();
        string id = typeData.Id;
        string colorPackId = string.Empty;

        // An item without color packs keeps an empty pack id, so SetGivenElementFromList finds no
        // pack and leaves the element without children.
        if (typeData.ColorPacks.Count > 0) 
            colorPackId = typeData.ColorPacks.RandomElement().Id;

        SetGivenElementFromList(currentGender, id, colorPackId);

        return new CustomizableElementSaveLoadData(id, colorPackId);
    }
}
