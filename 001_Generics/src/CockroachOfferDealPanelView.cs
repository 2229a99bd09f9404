/*
 * Panel view for one store deal, showing a title, star amount, icon, a fetched price with a
 * percent-more badge, and a bonus badge that hides once the bonus is obtained. SetViewModel
 * replaces any earlier bonus subscription, gives the panel button a fresh button model and fills
 * the panel. The price arrives later: the cost label stays empty and the badge hidden until
 * DataFetchedStream emits, and that subscription then disposes itself.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using UniRx;
using TMPro;

public class CockroachOfferDealPanelView<T> : MonoBehaviour where T : CockroachOfferDealPanelViewModel
{
	#region Components

	[Header("References")]
	[SerializeField]
	private Image dealIcon = null;
	[SerializeField]
	private Image bonusIcon = null;
	[SerializeField]
	private TextMeshProUGUI titleLabel = null;
	[SerializeField]
	private TextMeshProUGUI starsAmountLabel = null;
	[SerializeField]
	private TextMeshProUGUI costLabel = null;
    [SerializeField]
    private TextMeshProUGUI freeHamsterLabel = null;
    [SerializeField]
    private TextMeshProUGUI howManyPercentMoreLabel = null;
	[SerializeField]
	private ReactiveButtonView panelButton = null;

	[Header("Switchable Elements")]
	[SerializeField]
	private GameObject bonusBadgeContainer = null;
	[SerializeField]
	private RectTransform moreStarsBadge = null;

	#endregion

	#region Members
	private IDisposable dataFetchSubscription;
	private IDisposable bonusObtainedSubscription;
	IResourcesLoader resourcesLoader;
	#endregion

	#region Properties

	public T ViewModel { get; private set; }

	#endregion

	#region Methods

	public void SetViewModel(T viewModel, IResourcesLoader resourcesLoader)
	{
		ViewModel = viewModel;
		this.resourcesLoader = resourcesLoader;
		// Disposing the old subscription stops a reused panel from following an earlier view
		// model's bonus stream, and AddTo also ends the new one with this object.
		if (bonusObtainedSubscription != null)
			bonusObtainedSubscription.Dispose();
		bonusObtainedSubscription = viewModel.BonusObtainedStream.Subscribe(SetBonusBadge).AddTo(this);
		panelButton.SetViewModel(ViewModel.CreateViewModelForPanelButton());
		SetPanelInfo();
	}

	private void SetPanelInfo()
	{
		titleLabel.text = string.Format(ViewModel.DealName);
        starsAmountLabel.text = string.Format("{0} {1}", ViewModel.DealStarsAmount, "<sprite name=star>");
        // The cost is cleared until the fetch completes, so a previous model's price is not left
        // showing.
        costLabel.text = string.Empty;
		moreStarsBadge.gameObject.SetActive(false);
		// The subscription is made before FetchData, so an emission raised during the fetch itself
		// is still caught.
		dataFetchSubscription = ViewModel.DataFetchedStream.Subscribe(_ => OnDataFetch());
		ViewModel.FetchData();
		dealIcon.sprite = ViewModel.Icon;
	}

	private void OnDataFetch()
	{
		costLabel.text = ViewModel.DealPrice;
		SetMoreStarsBadge();
		// Only the first emission is handled, and later ones are ignored.
		dataFetchSubscription.Dispose();
	}

	private void SetBonusBadge(bool bonusObtained)
	{
        // The badge text is set on every bonus emission, even when the badge ends up hidden.
        freeHamsterLabel.text = I2.Loc.ScriptLocalization.POPUP_COCKROACH.FREE_HAMSTER;
		// The badge shows only when the deal has a bonus that has not been obtained yet.
		if (ViewModel.HasAdditionalBonus && !bonusObtained)
		{
			bonusIcon.sprite = resourcesLoader.LoadSprite(ViewModel.BonusIconPath);
			bonusIcon.gameObject.SetActive(true);
			bonusBadgeContainer.gameObject.SetActive(true);
		}
		else
		{
			bonusIcon.gameObject.SetActive(false);
			bonusBadgeContainer.gameObject.SetActive(false);
		}
	}

	private void SetMoreStarsBadge()
	{
        // A null value shows "N/A" with the badge visible, and exactly 0 hides the badge. Any
        // other value, such as 25, shows "25% " plus the localized MORE, all uppercased.
        if (ViewModel.HowManyPercentStarsMore == null)
        {
            howManyPercentMoreLabel.text = "N/A";
			moreStarsBadge.gameObject.SetActive(true);
			return;
		}
		else if (ViewModel.HowManyPercentStarsMore.Equals(0d)) 
		{ 
			moreStarsBadge.gameObject.SetActive(false); 
			return; 
		}

        howManyPercentMoreLabel.text = string.Format("{0}% {1}", ViewModel.HowManyPercentStarsMore.ToString(), I2.Loc.ScriptLocalization.GENERAL.MORE).ToUpper();
		moreStarsBadge.gameObject.SetActive(true);
	}

	#endregion
}
