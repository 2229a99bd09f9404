/*
 * Shows an opened cookie reward in two phases. ZoomCookieFromPosition activates the view and flies
 * the closed cookie from a given position to the centre while scaling it up. When the view model's
 * active stream turns true, SetupCookie fills in the reward and triggers the Open animation. A
 * coroutine waits for the zoom, plays the open sound via the zoom-over stream, waits for the
 * animation length, then reports the reward shown and enables dismissal. A dismiss tap sets active
 * to false, which resets and hides the view.
 */
using System.Collections;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using UniRx;
using System;

public class CofCookieView : MonoBehaviour
{
    [SerializeField] private Image bonusIcon;
    [SerializeField] private GameObject valueContainer;
    [SerializeField] private GameObject descriptionContainer;
    [SerializeField] private TextMeshProUGUI valueLabel;
    [SerializeField] private TextMeshProUGUI descriptionLabel;
    [SerializeField] private GameObject puzzleIconContainer;
    [SerializeField] private ReactiveButtonView buttonView;
    [SerializeField] private Animator cookieAnimator;
    [SerializeField] private CofCookieClosedView cookieClosedView;
    [SerializeField] private Vector3 targetScale = new Vector3(2.5f,2.5f,1);

    public CofCookieViewModel ViewModel { get; private set; }

    private bool zoomAnimationFinished;

    private readonly DisposeBag disposeBag = new DisposeBag();
    private Subject<Unit> onZoomAnimationOverSubject = new Subject<Unit>();
    
    public IObservable<Unit> onZoomAnimationOverStream => onZoomAnimationOverSubject;
    
    public void ZoomCookieFromPosition(Vector3 initialPosition)
    {
        // An already shown cookie ignores further zoom requests, so a second call cannot restart
        // the fly-in.
        if (gameObject.activeInHierarchy) return;
        descriptionContainer.SetActive(false);
        gameObject.SetActive(true);
        cookieClosedView.gameObject.SetActive(true);
        cookieClosedView.SetInitialPosition(initialPosition);
        cookieClosedView.SetTransitionDuration(0.4f);
        // This flag is the handshake with EnableButtonOnAnimationEnd, which polls it every frame.
        // It is cleared after the callback is stored, so each zoom starts unfinished.
        cookieClosedView.SetActionOnComplete(() => zoomAnimationFinished = true);
        zoomAnimationFinished = false;
        Animate();
    }
    
    public void SetViewModel(CofCookieViewModel viewModel)
    {
        ViewModel = viewModel;
        disposeBag.ClearDisposables();
        // Captures this view model, so the open sound plays on it each time the zoom completes.
        disposeBag.AddDisposable(onZoomAnimationOverStream.Subscribe(_ => viewModel.PlayCookieOpenSound()));
        disposeBag.AddDisposable(ViewModel.ActiveStream.Subscribe(active =>
        {
            // The active stream replays its current value, so a view model created with visible
            // true sets up the cookie as soon as it is bound.
            if (active) SetupCookie();
            else ResetView();
        }));
    }

    private void SetupCookie()
    {
        buttonView.SetViewModel(ViewModel.CreateAndSetupDismissButtonViewModel());
        // The button stays disabled until the open sequence finishes, so the reward cannot be
        // dismissed before it is shown.
        SetDismissButtonEnabled(false);
        
        bonusIcon.sprite = ViewModel.BonusIcon;
        puzzleIconContainer.SetActive(ViewModel.IsPuzzle);
        valueContainer.SetActive(!ViewModel.IsPuzzle && ViewModel.HasValue);
        valueLabel.text = ViewModel.ValueString;
        descriptionLabel.text = ViewModel.BonusDescription;

        cookieAnimator.SetTrigger("Open");
        // The delay is read from layer 0 right after the trigger is set, with no animator update
        // in between. Unity only starts coroutines on active objects, so the view must be active
        // when the stream turns true.
        StartCoroutine(EnableButtonOnAnimationEnd(cookieAnimator.GetCurrentAnimatorStateInfo(0).length));
    }
    
    private IEnumerator EnableButtonOnAnimationEnd(float duration)
    {
        // Waits frame by frame until the closed cookie reaches the centre, and only then plays the
        // sound and times the open animation.
        while (!zoomAnimationFinished)
        {
            yield return null;
        }
        onZoomAnimationOverSubject.OnNext(Unit.Default);
        yield return new WaitForSeconds(duration);
        ViewModel.RewardDidShow();
        DidOpenCookie();
    }

    private void Animate()
    {
        cookieClosedView.ChangePosition(Vector3.zero);
        cookieClosedView.ChangeScale(targetScale);
    }

    private void SetDismissButtonEnabled(bool enabled)
    {
        buttonView.SetButtonEnabled(enabled);
    }

    private void DidOpenCookie()
    {
        SetDismissButtonEnabled(true);
        descriptionContainer.SetActive(true);
    }

    private void ResetView()
    {
        SetDismissButtonEnabled(false);
        descriptionContainer.SetActive(false);
        // Deactivating the object lets the next ZoomCookieFromPosition pass its activeInHierarchy
        // check.
        gameObject.SetActive(false);
    }
}
