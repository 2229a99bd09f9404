/*
 * Declares what a character customization screen's view model offers its view: read-only snapshots
 * of the current gender, part, type, color and name, UniRx streams that push changes to them, and
 * factory methods that build the child view models for each widget and button. A view can read a
 * snapshot once and then subscribe to the matching stream for later values.
 */
using UniRx;
using System;

public interface ICustomizationCanvasViewModel
{
    #region Fields and properties

    #region Data

    string PlayerName { get; }

    Gender Gender { get; }

    CustomizablePreviewPart CustomizablePreviewPart { get; }

    string TypeId { get; }

    string ColorId { get; }

    bool IsActive { get; }

    #endregion

    #region Observable streams

    IObservable<Gender> GenderChangeStream { get; }

    IObservable<CustomizablePreviewPart> PreviewPartChangeStream { get; }

    IObservable<string> TypeChangeStream { get; }

    IObservable<string> ColorChangeStream { get; }

    /// <summary>
    /// Unlike the other change streams, this one carries a whole CustomizableElementSaveLoadData
    /// rather than a single id or value, so a subscriber receives a complete element state in one
    /// emission.
    /// </summary>
    IObservable<CustomizableElementSaveLoadData> RandomizeStream { get; }

    IObservable<CustomizationType> ShowCustomizationStream { get; }

    IObservable<CustomizationExitResult> HideCustomizationStream { get; }

    #endregion

    #endregion

    #region View models

    GenderSwitchViewModel CreateViewModelForGenderSwitch();

    TypeSelectionViewModel CreateViewModelForTypeSelection();

    NameInputFieldViewModel CreateViewModelForNameInputField();

    #region TypesPalette

    void ChangeType(string typeId);

    TypesPaletteViewModel CreateViewModelForTypesPalette();

    #endregion

    #region ColorsPalette

    void ChangePartColor(string colorId);

    ColorsPaletteViewModel CreateViewModelForColorsPalette();

    #endregion

    ReactiveButtonViewModel CreateViewModelForRandomizeButton();

    ReactiveButtonViewModel CreateViewModelForFinishButton();

    ReactiveButtonViewModel CreateViewModelForBackButton();

    ReactiveButtonViewModel CreateViewModelForApplyButton(); 

    #endregion

    #region Methods

    void ShowCustomization();

    void HideAndRestore();

    #endregion
}
