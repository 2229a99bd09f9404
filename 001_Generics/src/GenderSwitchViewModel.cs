/*
 * Tracks the gender chosen on the customization screen. Opening customization sets it from the
 * manager and always emits on GenderSetStream. Tapping a gender area emits on GenderChangeStream
 * only when the gender actually differs, so listeners can tell an initial sync from a user switch.
 */
using UniRx;
using System;

public class GenderSwitchViewModel{
    CustomizationManager customizationManager;
    GUIController guiController;

    Subject<Gender> genderSetSubject = new Subject<Gender>();
    Subject<Gender> genderChangeSubject = new Subject<Gender>();

    public GenderSwitchViewModel(CustomizationManager customizationManager, GUIController guiController){
        this.customizationManager = customizationManager;
        this.guiController = guiController;

        guiController.CustomizationCanvasViewModel.ShowCustomizationStream.Subscribe(_ => SetGender(customizationManager.Gender));
    }

    public IObservable<Gender> GenderSetStream { get { return genderSetSubject.AsObservable(); } }
    public IObservable<Gender> GenderChangeStream { get { return genderChangeSubject.AsObservable(); } }

    public Gender CurrentGender { get; private set; }

    public ReactiveButtonViewModel CreateViewModelForGenderTapArea(Gender gender){
        var viewModel = new ReactiveButtonViewModel();

        viewModel.ButtonTapStream.Subscribe(_ => ChangeGender(gender));

        return viewModel;
    }

    void SetGender(Gender gender) {
        CurrentGender = gender;
        genderSetSubject.OnNext(CurrentGender);
    }

    void ChangeGender(Gender gender){
        // Repeated taps on the active gender emit nothing.
        if (gender == CurrentGender) return;

        CurrentGender = gender;
        genderChangeSubject.OnNext(CurrentGender);
    }
}
