/*
 * Shows a small cookie button whose visibility and shaking follow its view model's state stream,
 * while taps go through a button view model that the view model creates.
 */
using System;
using UnityEngine;
using UniRx;

public class CofCookieSmallView : MonoBehaviour
{
    [SerializeField] private ReactiveButtonView buttonView;
    [SerializeField] private CofCookiesRandomShaker shaker;
    [SerializeField] private GameObject cookie;

    private readonly DisposeBag disposeBag = new DisposeBag();
    public CofCookieSmallViewModel ViewModel { get; private set; }

    public void SetViewModel(CofCookieSmallViewModel viewModel)
    {
        // Clears subscriptions to a previous view model before binding the new one; the state
        // stream replays its current state, so UpdateState runs at once.
        disposeBag.ClearDisposables();
        ViewModel = viewModel;
        buttonView.SetViewModel(ViewModel.CreateButtonViewModel());
        disposeBag.AddDisposable(ViewModel.StateStream.Subscribe(UpdateState));
    }

    private void UpdateState(CofCookieSmallViewState state)
    {
        // Only Hidden removes the cookie; Disabled keeps it visible but still. Any state outside
        // the three handled cases throws.
        cookie.SetActive(!state.Equals(CofCookieSmallViewState.Hidden));
        
        switch (state)
        {
            case CofCookieSmallViewState.Hidden:
            case CofCookieSmallViewState.Disabled:
                shaker.StopShaking();
                break;
            case CofCookieSmallViewState.Active:
                shaker.StartShaking();
                break;
            default:
                throw new ArgumentOutOfRangeException(nameof(state), state, null);
        }
    }
}
