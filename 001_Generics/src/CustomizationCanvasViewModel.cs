/*
 * View model behind the customization screen. It copies the manager's active elements into a
 * working previewedElementsData dictionary, exposes the current gender, preview part, type and
 * color, and publishes changes through subjects that views subscribe to. It creates the child view
 * models for the gender switch, type selection, name field, palettes and buttons, and wires each
 * back to its own handlers. Edits write TypeId and ColorId into every CustomizablePart of the
 * current preview part, and a gender switch stores the working copy per gender in the manager's
 * cache. Apply charges one star only when the preview differs from the active data; success hides
 * with Apply, while back, inactivity and an unchanged apply hide with Restore.
 */
using System.Collections.Generic;
using UniRx;
using Zenject;
using UnityEngine;
using System;

public class CustomizationCanvasViewModel : ICustomizationCanvasViewModel
{
    public string PlayerName { get; private set; }
    public Gender Gender { get; private set; }
    public CustomizablePreviewPart CustomizablePreviewPart { get; private set; }
    public string TypeId { get; private set; }
    public string ColorId { get; private set; }
    public bool IsActive { get; private set; }
    public IObservable<Gender> GenderChangeStream { get { return genderChangeSubject.AsObservable(); } }
    public IObservable<CustomizablePreviewPart> PreviewPartChangeStream { get { return previewPartChangeSubject.AsObservable(); } }
    public IObservable<string> TypeChangeStream { get { return typeChangeSubject.AsObservable(); } }
    public IObservable<string> ColorChangeStream { get { return colorChangeSubject.AsObservable(); } }
    public IObservable<CustomizableElementSaveLoadData> RandomizeStream { get { return randomizeSubject.AsObservable(); } }
    public IObservable<CustomizationType> ShowCustomizationStream { get { return showCustomizationSubject.AsObservable(); } }
    public IObservable<CustomizationExitResult> HideCustomizationStream { get { return hideCustomizationSubject.AsObservable(); } }
    private readonly Subject<Gender> genderChangeSubject = new Subject<Gender>();
    private readonly Subject<CustomizablePreviewPart> previewPartChangeSubject = new Subject<CustomizablePreviewPart>();
    private readonly Subject<string> typeChangeSubject = new Subject<string>();
    private readonly Subject<string> colorChangeSubject = new Subject<string>();
    private readonly Subject<CustomizableElementSaveLoadData> randomizeSubject = new Subject<CustomizableElementSaveLoadData>();
    private readonly Subject<CustomizationType> showCustomizationSubject = new Subject<CustomizationType>();
    private readonly Subject<CustomizationExitResult> hideCustomizationSubject = new Subject<CustomizationExitResult>();

    /// <summary>
    /// Working copy of the character being edited, keyed by part; it is replaced on load, on a
    /// gender change and on randomize.
    /// </summary>
    private Dictionary<CustomizablePart, CustomizableElementSaveLoadData> previewedElementsData;
    private DisposeBag disposeBag = new DisposeBag();
    private readonly CustomizationManager customizationManager;
    private readonly PopupsManager popupsManager;
    private readonly GUIController guiController;
    private readonly ITransactionHandler transactionHandler;

    [Inject]
    public CustomizationCanvasViewModel(CustomizationManager customizationManager, PopupsManager popupsManager, GUIController guiController, ITransactionHandler transactionHandler, IGameLoading gameLoading)
    {
        this.customizationManager = customizationManager;
        this.popupsManager = popupsManager;
        this.guiController = guiController;
        this.transactionHandler = transactionHandler;
        // Any successful "Customization" transaction closes the screen with Apply; the
        // subscription lives in disposeBag.
        disposeBag.AddDisposable(TransactionOutputListener.TransactionSucceed(transactionHandler, "Customization").Subscribe(_ => FinalizeCustomization()));
        // The inactivity subscription waits for the first data-loaded event; First() makes it run
        // once.
        gameLoading.DataLoadingFinishedStream.First().Subscribe(_ => Initialize());
        // Loads state at construction so the properties hold values before the screen is first
        // shown.
        LoadCurrentItemData();
    }

    private void Initialize()
    {
        // Inactivity closes the screen only while it is active, and it does so with the Restore
        // result.
        disposeBag.AddDisposable(popupsManager.PlayerInactivityController.PlayerInactivityDurationElapsedStream.Where(_ => IsActive).Subscribe(_ => HideAndRestore()));
    }

    private void GoToCustomizationView(CustomizationType customizationType)
    {
        // Rebuilding from the active data drops any unapplied edits left from an earlier session
        // before views are told to show.
        LoadCurrentItemData();
        showCustomizationSubject.OnNext(customizationType);
        // IsActive turns true after the show event, so handlers of that event still see the
        // previous value.
        IsActive = true;
    }

    private void LoadCurrentItemData()
    {
        Gender = customizationManager.Gender;
        // Every load starts on the Hair preview part.
        CustomizablePreviewPart = CustomizablePreviewPart.Hair;
        // A new dictionary, so edits replace entries here without changing the manager's
        // ActiveElementsData dictionary.
        previewedElementsData = new Dictionary<CustomizablePart, CustomizableElementSaveLoadData>(customizationManager.ActiveElementsData);
        // Seeds the manager's cache for the current gender with its own separate copy.
        customizationManager.SetCachedCustomizationData(Gender, new Dictionary<CustomizablePart, CustomizableElementSaveLoadData>(previewedElementsData));
        SetCustomizablePartUsingSavedData(CustomizablePreviewPart);
    }

    private void SetCustomizablePartUsingSavedData(CustomizablePreviewPart newCustomizablePart)
    {
        // Only the first CustomizablePart of a preview part is read, since UpdatePreviewData
        // writes the same ids to all of them.
        CustomizableElementSaveLoadData currentElementData = GetCurrentElementData(newCustomizablePart);
        TypeId = currentElementData.ElementId;
        ColorId = currentElementData.ColorPackId;
        CustomizablePreviewPart = newCustomizablePart;
        previewPartChangeSubject.OnNext(CustomizablePreviewPart);
    }

    private CustomizableElementSaveLoadData GetCurrentElementData(CustomizablePreviewPart customizablePreviewPart)
    {
        CustomizablePart[] customizableParts = customizationManager.GetCustomizablePartsForCustomizablePreviewPart(customizablePreviewPart);
        if (!previewedElementsData.ContainsKey(customizableParts[0]))
        {
            Debug.LogWarning($"Key {customizableParts[0]} not found in current elements dictionry");
            return null;
        }
        return previewedElementsData[customizableParts[0]];
    }

    private void ChangeCustomizablePartPreviewData(CustomizablePreviewPart newCustomizablePart)
    {
        // Commits the outgoing part's TypeId and ColorId before they are overwritten with the new
        // part's values.
        UpdatePreviewData(CustomizablePreviewPart);
        CustomizablePart[] customizableParts = customizationManager.GetCustomizablePartsForCustomizablePreviewPart(newCustomizablePart);
        CustomizableElementSaveLoadData currentElementData = previewedElementsData[customizableParts[0]];
        TypeId = currentElementData.ElementId;
        ColorId = currentElementData.ColorPackId;
        CustomizablePreviewPart = newCustomizablePart;
        previewPartChangeSubject.OnNext(CustomizablePreviewPart);
    }

    private void UpdatePreviewData(CustomizablePreviewPart newCustomizablePart)
    {
        CustomizablePart[] customizableParts = customizationManager.GetCustomizablePartsForCustomizablePreviewPart(CustomizablePreviewPart);
        foreach (CustomizablePart customizablePart in customizableParts)
        {
            // Each part in the preview part gets its own new data object carrying the same ids.
            previewedElementsData[customizablePart] = new CustomizableElementSaveLoadData(TypeId, ColorId);
        }
    }

    public GenderSwitchViewModel CreateViewModelForGenderSwitch()
    {
        GenderSwitchViewModel viewModel = new GenderSwitchViewModel(customizationManager, guiController);
        viewModel.GenderChangeStream.Subscribe(ChangeGender);
        return viewModel;
    }

    private void ChangeGender(Gender newGender)
    {
        // Stores the outgoing gender's edits so switching back brings them back.
        customizationManager.SetCachedCustomizationData(Gender, new Dictionary<CustomizablePart, CustomizableElementSaveLoadData>(previewedElementsData));

        Gender = newGender;
        // The preview part stays the same across the switch; its first part is then looked up in
        // the new gender's data.
        CustomizablePart[] customizableParts = customizationManager.GetCustomizablePartsForCustomizablePreviewPart(CustomizablePreviewPart);
        previewedElementsData = new Dictionary<CustomizablePart, CustomizableElementSaveLoadData>(customizationManager.CachedCustomizationData(Gender));

        CustomizableElementSaveLoadData currentElementData = previewedElementsData[customizableParts[0]];
        TypeId = currentElementData.ElementId;
        ColorId = currentElementData.ColorPackId;
        // The event fires after TypeId and ColorId are updated, so subscribers read the new
        // gender's values.
        genderChangeSubject.OnNext(Gender);
    }

    public TypeSelectionViewModel CreateViewModelForTypeSelection()
    {
        TypeSelectionViewModel viewModel = new TypeSelectionViewModel(customizationManager, guiController);
        // Type selection follows every gender change.
        GenderChangeStream.Subscribe(viewModel.ChangeGender);
        // Selection buttons change the previewed part only while the screen is active.
        viewModel.SelectionButtonChangeStream.Where(_ => IsActive).Subscribe(ChangeCustomizablePartPreviewData);
        return viewModel;
    }

    public NameInputFieldViewModel CreateViewModelForNameInputField()
    {
        NameInputFieldViewModel viewModel = new NameInputFieldViewModel(guiController, customizationManager);
        viewModel.NameChangeStream.Subscribe(x => PlayerName = x);
        return viewModel;
    }

    public void ChangeType(string typeId)
    {
        TypeId = typeId;
        // Writing into the working data before notifying means listeners already find the new type
        // in previewedElementsData.
        UpdatePreviewData(CustomizablePreviewPart);
        typeChangeSubject.OnNext(typeId);
    }

    public TypesPaletteViewModel CreateViewModelForTypesPalette()
    {
        // Reflects the gender and preview part current at the time of the call.
        TypesPaletteViewModel viewModel = new TypesPaletteViewModel(customizationManager.GetAllImagesDataForPart(Gender, CustomizablePreviewPart));
        return viewModel;
    }

    public void ChangePartColor(string colorId)
    {
        ColorId = colorId;
        UpdatePreviewData(CustomizablePreviewPart);
        colorChangeSubject.OnNext(colorId);
    }

    public ColorsPaletteViewModel CreateViewModelForColorsPalette()
    {
        // The color list also depends on the current TypeId.
        return new ColorsPaletteViewModel(customizationManager.GetAvailableColorsDataForItem(Gender, CustomizablePreviewPart, TypeId));
    }

    public ReactiveButtonViewModel CreateViewModelForRandomizeButton()
    {
        ReactiveButtonViewModel viewModel = new ReactiveButtonViewModel();
        viewModel.ButtonTapStream.Subscribe(_ => RandomizeCharacter());
        return viewModel;
    }

    private void RandomizeCharacter()
    {
        Dictionary<CustomizablePart, CustomizableElementSaveLoadData> randomizedCharacter = customizationManager.RandomizeCharacter();
        // The manager's result becomes the working data directly, with no copy made here.
        previewedElementsData = randomizedCharacter;

        CustomizableElementSaveLoadData currentElementData = previewedElementsData[customizationManager.GetCustomizablePartsForCustomizablePreviewPart(CustomizablePreviewPart)[0]];
        // Each call rewrites the current preview part's entries with new objects and publishes its
        // own event; the randomize event then carries the resulting entry.
        ChangeType(currentElementData.ElementId);
        ChangePartColor(currentElementData.ColorPackId);
        randomizeSubject.OnNext(previewedElementsData[customizationManager.GetCustomizablePartsForCustomizablePreviewPart(CustomizablePreviewPart)[0]]);
    }

    public ReactiveButtonViewModel CreateViewModelForFinishButton()
    {
        ReactiveButtonViewModel viewModel = new ReactiveButtonViewModel();
        // Finish closes with the Initial result and makes no transaction.
        viewModel.ButtonTapStream.Subscribe(_ => HideCustomization(CustomizationExitResult.Initial));
        return viewModel;
    }

    private void HideCustomization(CustomizationExitResult exitResult)
    {
        // Listeners see the hide event before the cache is cleared and before IsActive turns
        // false.
        hideCustomizationSubject.OnNext(exitResult);
        customizationManager.ClearCachedCustomization();
        IsActive = false;
    }

    public ReactiveButtonViewModel CreateViewModelForBackButton()
    {
        ReactiveButtonViewModel viewModel = new ReactiveButtonViewModel();
        viewModel.ButtonTapStream.Subscribe(_ => HideAndRestore());
        return viewModel;
    }

    public void HideAndRestore()
    {
        HideCustomization(CustomizationExitResult.Restore);
    }

    public ReactiveButtonViewModel CreateViewModelForApplyButton()
    {
        ReactiveButtonViewModel viewModel = new ReactiveButtonViewModel();
        viewModel.ButtonTapStream.Subscribe(_ => PayForSusequentCustomization());
        return viewModel;
    }

    private void PayForSusequentCustomization()
    {
        // An unchanged preview closes with Restore and no charge.
        if (HasCharacterChanged())
        {
            // One star, priced under "Customization"; the constructor's transaction subscription
            // handles success.
            transactionHandler.MakeTransaction(new TransactionItemData(new InGamePrice("Customization", Currency.stars, 1d), string.Empty, null, TransactionSource.Menu));
        }
        else
        {
            HideAndRestore();
        }
    }

    /// <summary>
    /// True on a gender change, differing dictionary sizes, a missing key or a differing element
    /// or color.
    /// </summary>
    private bool HasCharacterChanged()
    {
        bool result = false;
        if (Gender != customizationManager.Gender)
        {
            return result = true;
        }
        if (previewedElementsData.Count != customizationManager.ActiveElementsData.Count)
        {
            return result = true;
        }
        if (previewedElementsData.Count == customizationManager.ActiveElementsData.Count)
        {
            // The counts match here, so checking every working key against the active data is
            // enough to find any difference.
            foreach (KeyValuePair<CustomizablePart, CustomizableElementSaveLoadData> keyValuePair in previewedElementsData)
            {
                CustomizableElementSaveLoadData activeElementData;
                if (!customizationManager.ActiveElementsData.TryGetValue(keyValuePair.Key, out activeElementData))
                {
                    return result = true;
                }
                if(activeElementData.ElementId != keyValuePair.Value.ElementId || activeElementData.ColorPackId != keyValuePair.Value.ColorPackId)
                {
                    return result = true;
                }
            }
        }
        return result;
    }

    private void FinalizeCustomization()
    {
        HideCustomization(CustomizationExitResult.Apply);
    }

    public void ShowCustomization()
    {
        // IsDefault picks Initial or Subsequent; the view opens only once all popups have closed.
        CustomizationType customizationType = customizationManager.IsDefault ? CustomizationType.Initial : CustomizationType.Subsequent;
        popupsManager.CloseAllActivePopups(() => 
        {
            GoToCustomizationView(customizationType);
        });
    }

    ~CustomizationCanvasViewModel()
    {
        // Releases the subscriptions collected in disposeBag when the object is finalized.
        disposeBag.ClearDisposables();
        disposeBag = null;
    }
}
