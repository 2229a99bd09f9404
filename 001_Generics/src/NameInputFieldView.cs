/*
 * Binds a TextMeshPro input field to a name view model in both directions: finished edits go to
 * the view model, and the names it publishes are written back.
 */
using System;
using UnityEngine;
using UniRx;
using TMPro;

[RequireComponent(typeof(TMP_InputField))]
public class NameInputFieldView : MonoBehaviour{

    TMP_InputField inputField;

    public NameInputFieldViewModel ViewModel { get; private set; }

    public void SetViewModel(NameInputFieldViewModel viewModel){
        ViewModel = viewModel;
        inputField = GetComponent<TMP_InputField>();

        ViewModel.NameChangeStream
            .Where(x => x != inputField.text)
            .Subscribe(x => inputField.text = x);

        inputField.onEndEdit.AsObservable().Subscribe(ViewModel.OnNameChange);
    }
}
