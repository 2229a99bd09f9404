/*
 * Panel view for a store deal whose price is shown directly. The title combines the name, star
 * amount and a star sprite, the cost comes from the price's description callback, and a bonus icon
 * shows until the bonus is obtained. SetViewModel and SetPanelInfo are virtual for subclasses, and
 * binding a new model replaces any earlier bonus subscription.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UniRx;
using TMPro;

public class WorseDealPanelView<T> : MonoBehaviour where T : WorseDealPanelViewModel
{
	#region Components

	[Header("Switchable Elements")]
	[SerializeField]
	protected TextMeshProUGUI titleLabel = null;
	[SerializeField]
	protected TextMeshProUGUI costLabel = null;
	[SerializeField]
	protected Image dealIcon = null;
	[SerializeField]
	protected Image bonusIcon = null;
	[SerializeField]
	protected ReactiveButtonView panelButton = null;

	#endregion

	#region Members

	private IResourcesLoader resourcesLoader;
	private IDisposable bonusObtainedSubscription;

	#endregion

	#region Properties

	public T ViewModel { get; private set; }

	#endregion

	#region Methods

	public virtual void SetViewModel(T viewModel, IResourcesLoader resourcesLoader)
	{
		ViewModel = viewModel;
		this.resourcesLoader = resourcesLoader;
		// A new button model is created on every call, and the view model keeps only the latest
		// one's tap subscription in its bag.
		panelButton.SetViewModel(ViewModel.CreateViewModelForPanelButton());
		// Disposing first keeps a reused panel from following the previous model's bonus stream,
		// and AddTo ends the new subscription with this object.
		if (bonusObtainedSubscription != null)
			bonusObtainedSubscription.Dispose();
		bonusObtainedSubscription = viewModel.BonusObtainedStream.Subscribe(SetBonusActive).AddTo(this);
		SetPanelInfo();
	}

	protected virtual void SetPanelInfo()
	{
		// A name "Pack" with amount 500 gives "Pack 500 <sprite name=star>", which TextMeshPro
		// draws with a star sprite.
		titleLabel.text = string.Format("{0} {1} {2}", ViewModel.DealName, ViewModel.DealStarsAmount, "<sprite name=star>");
		// The cost label is written through this callback rather than a return value.
		ViewModel.DealPrice.GetDescription(SetDealCostLabel);
		dealIcon.sprite = ViewModel.Icon;
	}

	private void SetBonusActive(bool bonusObtained)
	{
		// The icon is loaded only when the deal has a bonus that is still unclaimed, and is hidden
		// otherwise.
		if (ViewModel.HasBonus && !bonusObtained)
		{
			bonusIcon.sprite = resourcesLoader.LoadSprite(ViewModel.BonusIconPath);
			bonusIcon.gameObject.SetActive(true);
		}
		else
			bonusIcon.gameObject.SetActive(false);
	}

	private void SetDealCostLabel(string costAsString)
	{
		costLabel.text = costAsString;
	}

	#endregion
}
