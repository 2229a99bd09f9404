using System;
using UniRx;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Passes the clicks of its Button to the current view model; Tap reports them too.
/// </summary>
public class ReactiveButtonView : MonoBehaviour
{
    [SerializeField]
    protected Button button;

    private readonly Subject<Unit> tapSubject = new Subject<Unit>();

    public ReactiveButtonViewModel ViewModel { get; protected set; }

    public IObservable<Unit> Tap { get { return tapSubject.AsObservable(); } }

    public virtual void SetViewModel(ReactiveButtonViewModel viewModel)
    {
        ViewModel = viewModel;
        if (button == null)
            button = GetComponent<Button>();
        // Removing first keeps repeated SetViewModel calls from adding OnClick twice.
        button.onClick.RemoveListener(OnClick);
        button.onClick.AddListener(OnClick);
    }

    public void SetButtonEnabled(bool isEnabled)
    {
        // These use button as it stands; the GetComponent fallback runs only in SetViewModel.
        button.enabled = isEnabled;
    }

    public void SetButtonInteractable(bool isInteractable)
    {
        button.interactable = isInteractable;
    }

    private void OnClick()
    {
        // Tap subscribers hear the click before the view model handles it.
        tapSubject.OnNext(Unit.Default);
        ViewModel.OnTap();
    }
}
