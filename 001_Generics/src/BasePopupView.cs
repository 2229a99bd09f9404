/*
 * A generic popup view that mirrors a view model's open/closed state on screen. SetViewModel drops
 * earlier subscriptions, subscribes SetActive to the view model's PopupActiveStream, fetches the
 * Animator and builds an animation player. Opening activates the GameObject, plays the open
 * animation and emits true on ActiveStream. Hiding emits false first and then plays the close
 * animation. When the player reports that an animation has ended, the view calls back into the
 * view model, and after closing it also deactivates the GameObject. SetViewModel must run before
 * SetActive, because ViewModel and animationPlayer are only assigned there.
 */
using System.Collections;
using UniRx;
using UnityEngine;
using System;

[RequireComponent(typeof(Animator))]
public class BasePopupView<T> : MonoBehaviour where T: BasePopupViewModel  
{
    public T ViewModel { get; private set; }

    private IEnumerator animationCoroutine;

    protected Animator animator;
    protected IPopupAnimationPlayer animationPlayer;

    private readonly Subject<bool> activeSubject = new Subject<bool>();
    public IObservable<bool> ActiveStream => activeSubject.AsObservable();

    protected DisposeBag disposeBag = new DisposeBag();

    /// <summary>
    /// The dispose bag holds both the state subscription and the animation-end subscriptions, so
    /// rebinding to another view model releases all of them together.
    /// </summary>
    public virtual void SetViewModel(T viewModel)
    {
        // If previous view model is set - be sure to clear all subscriptions.
        disposeBag.ClearDisposables();

        ViewModel = viewModel;

        // Currently view change all pop-ups states without the view model knowing about it
        // so sync the view model with the view.
        disposeBag.AddDisposable(viewModel.PopupActiveStream.Subscribe(SetActive));

        // The Animator is fetched before SetupAnimations because the player constructor takes it;
        // RequireComponent keeps one on the object.
        animator = GetComponent<Animator>();
        SetupAnimations();
    }

    /// <summary>
    /// An override that builds another player must also subscribe its end streams, or the view
    /// model is never told that an animation has finished.
    /// </summary>
    protected virtual void SetupAnimations()
    {
        // With this player, closing reports its end at once, so a hide deactivates the GameObject
        // within the same call.
        animationPlayer = new OpenOnlyPopupAnimationPlayer(animator, "Show");

        disposeBag.AddDisposable(animationPlayer.OpenAnimationEndStream.Subscribe(_ => NotifyAboutShowAnimationEnd()));
        disposeBag.AddDisposable(animationPlayer.CloseAnimationEndStream.Subscribe(_ => NotifyAboutHideAnimationEnd()));
    }
    
    public void SetActive(bool isActive)
    {
        if(isActive)
        {
            OpenPopup();
        }
        else
        {
            HidePopup();
        }
    }

    protected virtual void OpenPopup()
    {
        gameObject.SetActive(true);
        PlayShowAnimation();
        activeSubject.OnNext(true);
    }

    protected virtual void PlayShowAnimation()
    {
        animationPlayer.PlayOpenAnimation();
    }

    protected virtual void HidePopup()
    {
        activeSubject.OnNext(false);
        PlayHideAnimation();
    }

    protected virtual void PlayHideAnimation()
    {
        animationPlayer.PlayCloseAnimation();
    }

    protected void NotifyAboutShowAnimationEnd()
    {
        ViewModel.OnPopupShowAnimationEnd();
    }

    protected void NotifyAboutHideAnimationEnd()
    {
        // Deactivation waits for the close animation's end so that the animation stays visible
        // while it plays.
        gameObject.SetActive(false);
        ViewModel.OnPopupHideAnimationEnd();
    }

    protected virtual void OnDestroy()
    {
        disposeBag.ClearDisposables();
        disposeBag = null;
    }
}
