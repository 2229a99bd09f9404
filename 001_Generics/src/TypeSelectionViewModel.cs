/*
 * Coordinates the group of part-selection buttons with the current gender. Selection flows in a
 * loop: a button turning selected calls ChangeSelectedPart, which publishes the part, and every
 * button then sets itself selected only if the part is its own. Opening customization syncs the
 * gender from the manager and selects Hair. Gender changes are published to every button and move
 * the selection from one gender-specific part to the other.
 */
using UniRx;
using System;

public class TypeSelectionViewModel{
    private CustomizationManager customizationManager;
	private GUIController guiController;

	Subject<Gender> genderChangeSubject = new Subject<Gender>();
    Subject<CustomizablePreviewPart> selectionButtonChangeSubject = new Subject<CustomizablePreviewPart>();

    public TypeSelectionViewModel(CustomizationManager customizationManager, GUIController guiController){
        this.customizationManager = customizationManager;
		this.guiController = guiController;

		guiController.CustomizationCanvasViewModel.ShowCustomizationStream.Subscribe(_ => OnCustomizationActivation());
	}

    public Gender CurrentGender { get; private set; }
    public CustomizablePreviewPart SelectedPart { get; private set; }

    public IObservable<Gender> GenderChangeStream { get { return genderChangeSubject.AsObservable(); } }
    public IObservable<CustomizablePreviewPart> SelectionButtonChangeStream { get { return selectionButtonChangeSubject.AsObservable(); } }

    private void OnCustomizationActivation(){
        SetGender(customizationManager.Gender);
        ChangeSelectedPart(CustomizablePreviewPart.Hair);
    }

    public TypeSelectButtonViewModel CreateViewModelForTypeSelectButton(CustomizablePreviewPart previewPart, Gender genderSpecifier){
        var viewModel = new TypeSelectButtonViewModel(previewPart, genderSpecifier);

        // Selection works like a radio group: tapping Hat selects its button, which publishes Hat,
        // and the previously selected Hair button receives false. Only true values come back here,
        // so deselections do not publish again.
        SelectionButtonChangeStream.Subscribe(x => viewModel.SetSelected(x == previewPart));
        GenderChangeStream.Subscribe(viewModel.OnGenderChange);
        viewModel.SelectionChangeStream.Where(x => {
            bool active = true;
            return x == active;
        }).Subscribe(_ => ChangeSelectedPart(previewPart));

        // New buttons start with Hair selected and with the activeness of the current gender.
        viewModel.SetSelected(previewPart == CustomizablePreviewPart.Hair);
        viewModel.OnGenderChange(CurrentGender);

        return viewModel;
    }

    void ChangeSelectedPart(CustomizablePreviewPart selectedPart){
        SelectedPart = selectedPart;
        selectionButtonChangeSubject.OnNext(selectedPart);
    }

    public void ChangeGender(Gender gender){
        if (CurrentGender == gender) return;

        SetGender(gender);
    }

    private void SetGender(Gender gender){
        CurrentGender = gender;
        genderChangeSubject.OnNext(gender);

        // Change selected part if unavailable
        switch (SelectedPart){
            case CustomizablePreviewPart.FacialHair:
                selectionButtonChangeSubject.OnNext(CustomizablePreviewPart.Earrings);
                break;
            case CustomizablePreviewPart.Earrings:
                selectionButtonChangeSubject.OnNext(CustomizablePreviewPart.FacialHair);
                break;
        }
    }
}
