/*
 * Binds the customization canvas to its view model and switches the scene between normal play and
 * customization. SetViewModel gives each child view its own view model and rebuilds the palettes
 * when gender, previewed part or type changes. It also routes picker selections back to the view
 * model and subscribes to the view model's show and hide requests. Showing turns on the
 * customization camera, registers an input blocker, hides scene objects and picks the objects for
 * the customization type before publishing. Hiding undoes each of these steps. The chef reads
 * VisibleStream to stop chopping while the canvas is up.
 */
using System.Collections.Generic;
using UniRx;
using UniRx.Triggers;
using UnityEngine;
using UnityEngine.UI;
using Zenject;
using System;

public class CustomizationCanvasView : MonoBehaviour
{
    [Header("Personal Info")]
    [SerializeField]
    private GenderSwitchView genderSwitch = null;
    [SerializeField]
    private TypeSelectionView typeSelection = null;
    [SerializeField]
    private NameInputFieldView nameInputField = null;

    [Header("Customization Desk")]
    [SerializeField]
    private TypesPaletteViewWrapper typesPalette = null;
    [SerializeField]
    private ColorsPaletteViewWrapper colorsPalette = null;
    [SerializeField]
    private TypePickerController typePicker = null;
    [SerializeField]
    private ColorPickerController colorPicker = null;
    [SerializeField]
    private ReactiveButtonView subsequentCustomizationRandomizeButton = null;
    [SerializeField]
    private ReactiveButtonView finishButton = null;
    [SerializeField]
    private ReactiveButtonView backButton = null;
    [SerializeField]
    private ReactiveButtonView initialCustomizationRandomizeButton = null;
    [SerializeField]
    private CustomizationApplyButtonView applyButton = null;

    [Header("Switchable Elements")]
    [SerializeField]
    private List<GameObject> objectsActiveOnlyInInitialCustomization = null;
    [SerializeField]
    private List<GameObject> objectsActiveOnlyInSubsequentCustomization = null;
    /// <summary>
    /// These are deactivated on show and reactivated on hide, whatever their earlier state was.
    /// </summary>
    [SerializeField]
    private List<GameObject> objectsToTurnOffInCustomization = null;
    
    private CustomizationCanvasViewModel viewModel;
    /// <summary>
    /// Holds only the subscriptions made in SetViewModel, and is cleared whenever a new view model
    /// is set.
    /// </summary>
    private DisposeBag disposeBag = new DisposeBag();
    private Camera customizationCamera;
    private InputBlocker inputBlocker;

    private readonly Subject<bool> visibleSubject = new Subject<bool>();
    private readonly Subject<CustomizationType> showCustomizationSubject = new Subject<CustomizationType>();
    private readonly Subject<CustomizationExitResult> hideCustomizationSubject = new Subject<CustomizationExitResult>();
    
    public CustomizationCanvasViewModel ViewModel{ get { return viewModel; } }

    public IObservable<bool> VisibleStream { get { return visibleSubject.AsObservable(); } }
    public IObservable<CustomizationType> ShowCustomizationStream { get { return showCustomizationSubject.AsObservable(); } }
    public IObservable<CustomizationExitResult> HideCustomizationStream { get { return hideCustomizationSubject.AsObservable(); } }
    
    /// <summary>
    /// Must be called before the view model shows or hides the canvas, because those handlers use
    /// the input blocker and camera captured here. Clearing the bag first drops every subscription
    /// to a previous view model. The child views' SetViewModel calls are not tracked by the bag.
    /// </summary>
    public void SetViewModel(CustomizationCanvasViewModel viewModel, InputBlocker inputBlocker)
    {
        disposeBag.ClearDisposables();

        this.viewModel = viewModel;
        this.inputBlocker = inputBlocker;

        disposeBag.AddDisposable(viewModel.ShowCustomizationStream.Subscribe(ShowCustomization));
        disposeBag.AddDisposable(viewModel.HideCustomizationStream.Subscribe(HideCustomization));

        genderSwitch.SetViewModel(viewModel.CreateViewModelForGenderSwitch());
        typeSelection.SetViewModel(viewModel.CreateViewModelForTypeSelection());
        nameInputField.SetViewModel(viewModel.CreateViewModelForNameInputField());

        typesPalette.SetViewModel(viewModel.CreateViewModelForTypesPalette());
        // A fresh types-palette view model is created on every gender or previewed-part change,
        // rather than the existing one being updated.
        disposeBag.AddDisposable(viewModel.GenderChangeStream.Subscribe(x => typesPalette.SetViewModel(viewModel.CreateViewModelForTypesPalette())));
        disposeBag.AddDisposable(viewModel.PreviewPartChangeStream.Subscribe(x => typesPalette.SetViewModel(viewModel.CreateViewModelForTypesPalette())));

        colorsPalette.SetViewModel(viewModel.CreateViewModelForColorsPalette());
        disposeBag.AddDisposable(viewModel.GenderChangeStream.Subscribe(x => colorsPalette.SetViewModel(viewModel.CreateViewModelForColorsPalette())));
        disposeBag.AddDisposable(viewModel.PreviewPartChangeStream.Subscribe(x => colorsPalette.SetViewModel(viewModel.CreateViewModelForColorsPalette())));
        // Unlike the types palette, the colors palette also rebuilds when the type changes.
        disposeBag.AddDisposable(viewModel.TypeChangeStream.Subscribe(x => colorsPalette.SetViewModel(viewModel.CreateViewModelForColorsPalette())));

        disposeBag.AddDisposable(typePicker.SelectedItemChangeStream.Subscribe(viewModel.ChangeType));
        disposeBag.AddDisposable(colorPicker.SelectedItemChangeStream.Subscribe(viewModel.ChangePartColor));

        backButton.SetViewModel(viewModel.CreateViewModelForBackButton());
        initialCustomizationRandomizeButton.SetViewModel(viewModel.CreateViewModelForRandomizeButton());
        applyButton.SetViewModel(viewModel.CreateViewModelForApplyButton());
        // Both randomize buttons get separate view models from the same factory method.
        subsequentCustomizationRandomizeButton.SetViewModel(viewModel.CreateViewModelForRandomizeButton());
        finishButton.SetViewModel(viewModel.CreateViewModelForFinishButton());

        // After a randomize, both palettes focus on the randomized item's data.
        disposeBag.AddDisposable(viewModel.RandomizeStream.Subscribe(FocusOnNewItem));

        // Uses the first Canvas found from this object upward, inactive ones included. Without any
        // Canvas in that chain the index throws.
        customizationCamera = GetComponentsInParent<Canvas>(true)[0].worldCamera;
    }

    private void FocusOnNewItem(CustomizableElementSaveLoadData itemData)
    {
        typesPalette.FocusOnItem(itemData);
        colorsPalette.FocusOnItem(itemData);
    }

    private void ShowCustomization(CustomizationType customizationType)
    {
        // Environment and object switching happen before the canvas activates. Subscribers are
        // told only afterwards: VisibleStream first, then the customization type.
        SetEnvironment();
        objectsToTurnOffInCustomization.ForEach(x => x.SetActive(false));
        SwitchCustomizationObjects(customizationType);
        gameObject.SetActive(true);

        visibleSubject.OnNext(true);
        showCustomizationSubject.OnNext(customizationType);
    }

    private void SetEnvironment()
    {
        customizationCamera.gameObject.SetActive(true);
        inputBlocker.AddBlocker(this);
    }

    private void SwitchCustomizationObjects(CustomizationType customizationType)
    {
        // Initial turns on only the initial list and Subsequent only the subsequent list. Any
        // other value turns both lists off.
        objectsActiveOnlyInInitialCustomization.ForEach(x => x.SetActive(customizationType == CustomizationType.Initial));
        objectsActiveOnlyInSubsequentCustomization.ForEach(x => x.SetActive(customizationType == CustomizationType.Subsequent));
    }

    private void HideCustomization(CustomizationExitResult exitResult)
    {
        // Teardown runs before the exit result is published, and VisibleStream reports false last.
        GetEnvironmentToNormal();
        objectsToTurnOffInCustomization.ForEach(x => x.SetActive(true));
        gameObject.SetActive(false);

        hideCustomizationSubject.OnNext(exitResult);
        visibleSubject.OnNext(false);
    }

    private void GetEnvironmentToNormal()
    {
        customizationCamera.gameObject.SetActive(false);
        // Removes the blocker that SetEnvironment registered under this view.
        inputBlocker.RemoveBlocker(this);
    }
}
