/*
 * Background view that fires a cockroach animator trigger when the view model asks and shows or
 * hides a premium info container. After the trigger, a coroutine waits for the length of the
 * current animator state and then reports completion back to the view model.
 */
using System.Collections;
using TMPro;
using UniRx;
using UnityEngine;

public class CofBackgroundView : MonoBehaviour {
    [SerializeField]
    private GameObject premiumLevelInfoContainer;
    [SerializeField]
    private TextMeshProUGUI premiumLevelInfoLabel;

    private readonly DisposeBag disposeBag = new DisposeBag();

    private Animator cockroachAnimator;

    public CofBackgroundViewModel ViewModel { get; private set; }

    private void Awake() {
        cockroachAnimator = GetComponent<Animator>();
    }

    public void SetViewModel(CofBackgroundViewModel viewModel) {
        ViewModel = viewModel;

        // Clearing first lets a new view model replace the old one without leftover subscriptions.
        disposeBag.ClearDisposables();

        disposeBag.AddDisposable(ViewModel.StartRoachAnimationStream
            .Where(x => x).Subscribe(_ => Animate()));

        disposeBag.AddDisposable(ViewModel.ShowPremiumLevelInfoStream
            .Subscribe(premiumLevelInfoContainer.SetActive));
    }

    private void Animate() {
        cockroachAnimator.SetTrigger("Animate");

        StartCoroutine(FireDidFinishOnEndAnimation());
    }

    private IEnumerator FireDidFinishOnEndAnimation() {
        // Waiting a frame lets the animator enter the triggered state before its length is read.
        yield return new WaitForEndOfFrame();

        yield return new WaitForSeconds(cockroachAnimator.GetCurrentAnimatorStateInfo(0).length);

        ViewModel.DidFinishCockroachAnimation();
        yield return null;
    }
}
