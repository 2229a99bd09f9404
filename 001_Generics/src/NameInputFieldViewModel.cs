/*
 * Holds the player name shown in the name field. It loads the name from the customization manager
 * each time customization opens and publishes every value it accepts.
 */
using UniRx;
using System;

public class NameInputFieldViewModel{
    GUIController guiController;
    CustomizationManager customizationManager;

    Subject<string> nameChangeSubject = new Subject<string>();

    public NameInputFieldViewModel(GUIController guiController, CustomizationManager customizationManager){
        this.guiController = guiController;

        guiController.CustomizationCanvasViewModel.ShowCustomizationStream.Subscribe(_ => InitializeNameInputField());
        this.customizationManager = customizationManager;
    }

    public string Name { get; private set; }

    public IObservable<string> NameChangeStream { get { return nameChangeSubject.AsObservable(); } }

    void InitializeNameInputField(){
        OnNameChange(customizationManager.PlayerName);
    }

    public void OnNameChange(string name){
        // Null or empty input becomes "Player", and the result is published even when unchanged,
        // so a cleared field is filled in again.
        Name = string.IsNullOrEmpty(name) ? "Player" : name;
        nameChangeSubject.OnNext(Name);
    }
}
