/*
 * Shows or hides the trashing screen from the view model's active stream. Each time the screen
 * becomes active, it waits for the current animation plus firstItemTrashingDelay and then sends
 * the first trash intent.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UniRx;

[RequireComponent(typeof(Animator))]
public class CofTrashingView : MonoBehaviour {
	[Header("Components")]
	[SerializeField] private CofTrashReceiptView trashReceiptView;
	[SerializeField] private DisablingLayerView disablingLayerView;
	
	private Animator trashingAnimator;
	private CofTrashingViewModel viewModel;
	private Coroutine trashFirstItemCoroutine;

	[Header("Parameters")]
	[SerializeField] private float firstItemTrashingDelay = 1f;
	
	private readonly DisposeBag disposeBag = new DisposeBag();

	public void SetViewModel(CofTrashingViewModel viewModel) {
		this.viewModel = viewModel;
		trashReceiptView.SetViewModel(viewModel.CreateTrashReceiptViewModel());
		disablingLayerView.SetViewModel(viewModel.CreateViewModelForDisablingLayer());
		trashingAnimator = GetComponent<Animator>();
		disposeBag.ClearDisposables();
		// The animator is fetched before subscribing because the active stream replays its current
		// value during Subscribe.
		disposeBag.AddDisposable(viewModel.ActiveStream.Subscribe(SetTrashingViewActive));
	}

	private void SetTrashingViewActive(bool isActive) {
		// The object is activated before the StartCoroutine call below, because Unity does not
		// start coroutines on an inactive object.
		gameObject.SetActive(isActive);
		trashingAnimator.SetBool("Active", isActive);
		
		if (!isActive) return;

		if (trashFirstItemCoroutine != null) {
			StopCoroutine(trashFirstItemCoroutine);
		}
		trashFirstItemCoroutine = StartCoroutine(TrashFirstItemWithDelay());
	}

	private IEnumerator TrashFirstItemWithDelay() {
		// Example: a 0.5 s animation state with the default 1 s delay gives a 1.5 s wait.
		var animationDuration = trashingAnimator.GetCurrentAnimatorStateInfo(0).length;
		yield return new WaitForSeconds(animationDuration + firstItemTrashingDelay);
		viewModel.OnTrashIntent();
	}
}
