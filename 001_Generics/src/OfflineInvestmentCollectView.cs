/*
 * Animates the offline income sack in and out by playing one Animator state from wherever it
 * currently is, with the Appearance value set to 1 or -1. Each new view model replaces the hide
 * subscription and the sack's view model. If the sack is already partly shown, it is first played
 * out and then shown again.
 */
using System;
using UniRx;
using System.Collections;
using UnityEngine;

public class OfflineInvestmentCollectView : MonoBehaviour
{
    [SerializeField]
    private Animator animator;

    [SerializeField]
    private OfflineInvestmentSackView sack;
    
    private IEnumerator animationCoroutine;

    public readonly string ShowAnimationName = "Show";

    public readonly string AppearanceParamName = "Appearance";

    public OfflineInvestmentCollectViewModel ViewModel { get; private set; }

    private readonly DisposeBag disposeBag = new DisposeBag();

    public void SetViewModel(OfflineInvestmentCollectViewModel viewModel)
    {
        ViewModel = viewModel;

        disposeBag.ClearDisposables();
        disposeBag.AddDisposable(ViewModel.HideSubject.Subscribe(_ => Hide()));
        sack.SetViewModel(viewModel.CreateSackViewModel());

        if (IsSackVisible())
        {
            AnimateAppearance(false, () =>
            {
                AnimateAppearance(true);
            });
        }
        else
        {
            AnimateAppearance(true);
        }
    }

    private bool IsSackVisible()
    {
        // Any clamped progress above zero counts as visible, including a finished show at 1.
        return Mathf.Clamp01(animator.GetCurrentAnimatorStateInfo(0).normalizedTime) > 0;
    }

    private void Hide()
    {
        AnimateAppearance(false);
    }

    private void AnimateAppearance(bool show, Action onAnimationEnd = null)
    {
        float appearanceAnimParamValue = show ? 1 : -1;
        // Progress is clamped to 0..1 and the state is replayed from that point, so a change of
        // the Appearance value continues from the current frame instead of restarting.
        float previousAnimationState = Mathf.Clamp01(animator.GetCurrentAnimatorStateInfo(0).normalizedTime);

        animator.SetFloat(AppearanceParamName, appearanceAnimParamValue);
        animator.Play(ShowAnimationName, 0, previousAnimationState);

        if (onAnimationEnd != null)
        {
            if (animationCoroutine != null)
            {
                StopCoroutine(animationCoroutine);
            }
            // The wait is clip length times progress reached, so a 2 s clip at 0.75 waits 1.5 s.
            // Any pending callback is stopped first, so only the newest one runs.
            animationCoroutine = WaitForAnimationEnd(animator.GetCurrentAnimatorStateInfo(0).length * previousAnimationState, onAnimationEnd);
            StartCoroutine(animationCoroutine);
        }
    }

    private IEnumerator WaitForAnimationEnd(float animationDuration, Action onCouroutineEndAction)
    {
        yield return new WaitForSeconds(animationDuration);
        onCouroutineEndAction();
    }
}
