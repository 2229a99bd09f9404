/*
 * Shows or hides a tab bar card by playing its animation forward or backward whenever the view
 * model's SetActiveStream emits, and republishes each state on ActiveStream.
 */
using UnityEngine;
using UniRx;
using System;

public class TabBarItemView : UIElement
{
    [SerializeField]
    private Animator animator;

    [SerializeField]
    private ReactiveButtonView tabBarButton;

    private readonly Subject<bool> activeSubject = new Subject<bool>();

    public IObservable<bool> ActiveStream => activeSubject.AsObservable();

    public TabBarItemViewModel ViewModel { get; private set; }

    public void SetViewModel(TabBarItemViewModel viewModel)
    {
        ViewModel = viewModel;
        // Creating the button's view model also starts the item view model's tap wiring for this
        // button.
        tabBarButton.SetViewModel(ViewModel.CreateViewModelForTabBarButton());
        ViewModel.SetActiveStream.Subscribe(SetEnabled);
    }

    private void SetEnabled(bool active)
    {
        if (active)
        {
            EnableCard();
        }
        else
        {
            DisableCard();
        }
    }

    private void EnableCard()
    {
        animator.Play("TabBarItemShow", 0, 0);
        animator.SetFloat("Forward", 1);
        activeSubject.OnNext(true);
    }

    private void DisableCard()
    {
        // Starts the same clip at its end with Forward set to -1, mirroring EnableCard.
        animator.Play("TabBarItemShow", 0, 1);
        animator.SetFloat("Forward", -1);
        activeSubject.OnNext(false);
    }
}
