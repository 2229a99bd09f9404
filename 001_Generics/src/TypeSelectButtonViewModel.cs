/*
 * Holds the state of one part-selection button: whether it is selected and whether it is usable
 * for the current gender. Both setters emit only on a real change, so repeated calls with the same
 * value stay silent. A tap can only select; deselection comes from the owning
 * TypeSelectionViewModel.
 */
using UniRx;
using System;

public class TypeSelectButtonViewModel{

    Subject<Gender> genderChangeSubject = new Subject<Gender>();
    Subject<bool> selectionChangeSubject = new Subject<bool>();
    Subject<bool> activenessChangeSubject = new Subject<bool>();

    public TypeSelectButtonViewModel(CustomizablePreviewPart previewPart, Gender genderSpecifier){
        PreviewPart = previewPart;
        GenderSpecifier = genderSpecifier;
    }

    public bool IsSelected { get; private set; }
    public bool IsActive { get; private set; }

    public Gender GenderSpecifier { get; private set; }
    public CustomizablePreviewPart PreviewPart { get; private set; }

    public IObservable<Gender> GenderChangeStream { get { return genderChangeSubject.AsObservable(); } }
    public IObservable<bool> SelectionChangeStream { get { return selectionChangeSubject.AsObservable(); } }
    public IObservable<bool> ActivenessChangeStream { get { return activenessChangeSubject.AsObservable(); } }

    public ReactiveButtonViewModel CreateViewModelForSelectButton(){
        var viewModel = new ReactiveButtonViewModel();

        viewModel.ButtonTapStream.Subscribe(_ => SetSelected(true));

        return viewModel;
    }

    public void SetSelected(bool selected){
        if (IsSelected == selected) return;

        IsSelected = selected;
        selectionChangeSubject.OnNext(IsSelected);
    }

    public void OnGenderChange(Gender gender){
        // Unisex buttons are active for every gender, and others only when their gender matches;
        // for example, a Male-only button turns inactive when Female is given.
        if (GenderSpecifier == Gender.Unisex) {
            SetActive(true);
            return;
        }

        SetActive(GenderSpecifier == gender);
    }

    void SetActive(bool active){
        if (IsActive == active) return;

        IsActive = active;
        activenessChangeSubject.OnNext(IsActive);
    }
}
