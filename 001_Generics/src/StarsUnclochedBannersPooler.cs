/*
 * Keeps a pool of inactive star banners and shows one each time the daily limit manager reports a
 * change in received stars. Awake prebuilds poolSize banners. A request activates and takes the
 * last pooled banner, or builds a new one first when the pool is empty, so the pool grows under
 * load. At creation the pooler subscribes to each banner's animation-finished stream and
 * deactivates the banner back into the pool when it fires.
 */
using System.Collections.Generic;
using UniRx;
using UnityEngine;

public class StarsUnclochedBannersPooler : MonoBehaviour {
	[Header("Parameters")] 
	[SerializeField] private GameObject bannerPrefab;
	[SerializeField] private int poolSize;

	private DailyStarsLimitManagement dailyStarsManagement;
	[SerializeField] private List<StarsUnclochedBannerView> pool = new List<StarsUnclochedBannerView>();
	private List<System.IDisposable> disposables = new List<System.IDisposable>();
	
	[Zenject.Inject]
	public void ConstructWithInjection(DailyStarsLimitManagement dailyStarsManagement) {
		this.dailyStarsManagement = dailyStarsManagement;
		dailyStarsManagement.ReceivedStarsAmountChangeStream.Subscribe(ShowBanner);
	}
	
	public void ShowBanner(int receivedStarsAmount) {
		var bannerView = GetBanner();
		bannerView.ViewModel.ShowBanner(receivedStarsAmount);
	}

	private StarsUnclochedBannerView GetBanner() {
		// When the pool is empty one banner is added, so the index below is valid.
		if (pool.Count <= 0) {
			CreateNewBanner();
		}
		
		var starsUnclochedBannerView = pool[pool.Count-1];
		starsUnclochedBannerView.gameObject.SetActive(true);
		pool.Remove(starsUnclochedBannerView);

		return starsUnclochedBannerView;
	}

	private void ReturnToPool(StarsUnclochedBannerView bannerView) {
		bannerView.gameObject.SetActive(false);
		pool.Add(bannerView);
	}
	
	private void Awake() {
		InitializePool();
	}

	private void InitializePool() {
		for (var i = 0; i < poolSize; i++) {
			CreateNewBanner();
		}
	}

	private void CreateNewBanner() {
		// Banners spawn at the pooler's position as its children and start inactive.
		var banner = Instantiate(bannerPrefab, transform.position, Quaternion.identity, transform);
		banner.SetActive(false);
		
		var bannerView = banner.GetComponent<StarsUnclochedBannerView>();
		disposables.Add(bannerView.AnimationFinishedStream.Subscribe(_ => { ReturnToPool(bannerView); }));
		
		bannerView.SetViewModel(CreateViewModelForBanner());

		pool.Add(bannerView);
	}

	private StarsUnclochedBannerViewModel CreateViewModelForBanner() {
		return new StarsUnclochedBannerViewModel(dailyStarsManagement);
	}
}
