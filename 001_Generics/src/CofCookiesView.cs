/*
 * Drives a row of small cookie views and the Animator on this object from a view model's state and
 * tap streams. A state emission shows, hides or deactivates the row. A tapped index hides that
 * cookie and disables the others, and the Hide state reactivates all cookies once its animation
 * ends.
 */
using System.Collections;
using System.Collections.Generic;
using UniRx;
using UnityEngine;

public class CofCookiesView : MonoBehaviour
{
	[SerializeField] private List<CofCookieSmallView> cookies;

	private Animator platesAndHandAnimator;

	private readonly DisposeBag disposeBag = new DisposeBag();
	private readonly Subject<Unit> OnCookieShowSubject = new Subject<Unit>();

	public CofCookiesViewModel ViewModel { get; private set; }

	private void Awake()
	{
		platesAndHandAnimator = GetComponent<Animator>();
	}

	public void SetViewModel(CofCookiesViewModel viewModel)
	{
		ViewModel = viewModel;

		// Drops subscriptions to any earlier view model so a reassigned view does not react twice.
		disposeBag.ClearDisposables();
		disposeBag.AddDisposable(ViewModel.StateStream.Subscribe(SetupCookies));
		disposeBag.AddDisposable(ViewModel.CookieTappedStream.Subscribe(CookieTapped));
	}

	// Private

	private void SetupCookies(CofCookiesViewState state)
	{
		// Hidden deactivates the whole object and stops here; Show and Hide keep it active.
		var active = !state.Equals(CofCookiesViewState.Hidden);
		gameObject.SetActive(active);

		if (!active) { return; }

		switch (state)
		{
			case CofCookiesViewState.Show:
				var i = 0;
				// The captured counter numbers cookies in list order, so four cookies get indices
				// 0 to 3.
				cookies.ForEach(x => x.SetViewModel(ViewModel.CreateCookieSmallViewModel(i++, CofCookieSmallViewState.Active)));
				platesAndHandAnimator.Play("Show");
				ViewModel.PlayOnCookieShow();
				break;
			case CofCookiesViewState.Hide:
				platesAndHandAnimator.Play("Hide");
				// Re-enabling waits for the length of the animator's current state on layer 0.
				StartCoroutine(EnableCookiesAfterDelay(platesAndHandAnimator.GetCurrentAnimatorStateInfo(0).length));
				break;
			default:
				throw new System.ArgumentOutOfRangeException(nameof(state), state, null);
		}
	}

	private void CookieTapped(int index)
	{
		// Tapping index 2 of four cookies hides cookie 2 and disables cookies 0, 1 and 3.
		cookies[index].SetViewModel(new CofCookieSmallViewModel(index, CofCookieSmallViewState.Hidden));
		DisableButtonsExceptOneOnIndex(index);
	}

	private IEnumerator EnableCookiesAfterDelay(float duration)
	{
		yield return new WaitForSeconds(duration);

		EnableAllCookies();
		yield return null;
	}

	private void DisableButtonsExceptOneOnIndex(int index)
	{
		cookies.ForEach(x =>
		{
			// Compares against each cookie's own view model index, so every cookie must already
			// have a view model.
			if (x.ViewModel.Index != index)
			{
				x.SetViewModel(new CofCookieSmallViewModel(x.ViewModel.Index, CofCookieSmallViewState.Disabled));
			}
		});
	}

	private void EnableAllCookies()
	{
		var i = 0;
		cookies.ForEach(x => x.SetViewModel(ViewModel.CreateCookieSmallViewModel(i++, CofCookieSmallViewState.Active)));
	}

	public Vector3 CookiePosition(int index)
	{
		return cookies[index].transform.position;
	}
}
