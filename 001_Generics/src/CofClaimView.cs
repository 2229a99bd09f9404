/*
 * Displays a sequence of claimed rewards one at a time, driven entirely by CofClaimViewModel
 * streams. SetViewModel subscribes to the state, next-item and finish-animation streams. Each
 * click goes to the view model, which decides whether to skip the running animation, advance or
 * hide the view. ShowNextItem fills the labels, plays the item's clip and reports start and end
 * back, so the view model knows whether a click should skip or advance.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UniRx;

public class CofClaimView : MonoBehaviour, IPointerClickHandler
{
    [SerializeField] private Animator animator;
    [SerializeField] private Image bonusIcon;
    [SerializeField] private TextMeshProUGUI bannerLabel;
    [SerializeField] private TextMeshProUGUI bonusDescriptionLabel;
    [SerializeField] private GameObject puzzleIconContainer;

    public CofClaimViewModel ViewModel;

    private readonly DisposeBag disposeBag = new DisposeBag();

    public void SetViewModel(CofClaimViewModel viewModel)
    {
        ViewModel = viewModel;
        // Drops subscriptions to any earlier view model, so a rebound view reacts to one view
        // model only.
        disposeBag.ClearDisposables();
        // The state and next-item streams are backed by BehaviorSubjects, so these subscriptions
        // run UpdateView and ShowNextItem at once with the current state and the first item.
        disposeBag.AddDisposable(ViewModel.StateStream.Subscribe(UpdateView));
        disposeBag.AddDisposable(ViewModel.NextItemStream.Subscribe(_ => ShowNextItem()));
        disposeBag.AddDisposable(ViewModel.FinishAnimationStream.Subscribe(_ => FinishAnimation()));
    }

    private void UpdateView(CofClaimViewState state)
    {
        var shouldActivate = state.Equals(CofClaimViewState.Visible);
        gameObject.SetActive(shouldActivate);
    }

    private void ShowNextItem()
    {
        bannerLabel.text = ViewModel.RewardTypeName;
        bonusIcon.sprite = ViewModel.RewardIcon;
        bonusDescriptionLabel.text = ViewModel.RewardDescription;
        puzzleIconContainer.SetActive(ViewModel.RewardIsPuzzle);
        animator.Play(ViewModel.AnimationName);
        // Updating the animator by zero time applies Play, so the delay below is this item's clip
        // length.
        animator.Update(0f);
        ViewModel.AnimationStarted();
        StartCoroutine(FinishAnimationAfterDelay());
    }

    private System.Collections.IEnumerator FinishAnimationAfterDelay()
    {
        // Waits for the clip length measured after the zero-time update, then clears the playing
        // flag so the next click advances instead of skipping.
        yield return new WaitForSeconds(animator.GetCurrentAnimatorStateInfo(0).length);
        ViewModel.AnimationEnded();
    }

    private void FinishAnimation()
    {
        // A skip jumps straight to the idle state and clears the playing flag, so the next click
        // moves on.
        animator.Play(ViewModel.IdleAnimationName);
        ViewModel.AnimationEnded();
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        ViewModel.OnClick();
    }
}
