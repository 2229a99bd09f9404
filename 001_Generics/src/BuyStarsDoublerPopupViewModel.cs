/*
 * Popup model offering the star doubler. If the doubler is not bought yet, the popup opens itself
 * each time stars from cloches become unavailable, and this stops once the doubler is activated.
 * Accepting closes all active popups and then focuses the KitchenUps menu section. The description
 * is rebuilt on every open, so the shown amount follows the current daily limit and multiplier.
 */
using UniRx;
using UnityEngine;
using System;

public class BuyStarsDoublerPopupViewModel : TwoOptionsPopupViewModel
{
	#region Members

	private IDailyStarsLimitManagement dailyStarsLimitManagement;
	private IPopupsManager popupsManager;
	private FocusingCenter focusingCenter;
	private IKitchenUpsManager kitchenUpsManager;
	private IDisposable reachedStarsLimitDisposable;

	#endregion

	#region Constructors

	public BuyStarsDoublerPopupViewModel(IPopupsManager popupsManager, IDailyStarsLimitManagement dailyStarsLimitManagement, FocusingCenter focusingCenter, IKitchenUpsManager kitchenUpsManager, IAudioManager audioManager) : base(audioManager)
	{
		this.dailyStarsLimitManagement = dailyStarsLimitManagement;
		this.popupsManager = popupsManager;
		this.focusingCenter = focusingCenter;
		this.kitchenUpsManager = kitchenUpsManager;

		if (!kitchenUpsManager.DoubleStarPurchased)
		{
			// Only false values pass the filter, so the popup opens each time availability turns
			// off.
			reachedStarsLimitDisposable = dailyStarsLimitManagement.StarsFromClochesAvailabilityChangeStream.Where(x => x == false).Subscribe(_ => OpenPopup());
			// Disposing the limit subscription is what ends the automatic opening.
			kitchenUpsManager.DoubleStarActivationStream.Where(x => x == true).Subscribe(_ => reachedStarsLimitDisposable.Dispose());
		}
	}

	#endregion

	#region Properties

	public string Description { get; private set; }

	#endregion

	#region Methods

	protected override void OnAccept()
	{
		// Focusing is passed as the callback, so it is not run directly here.
		popupsManager.CloseAllActivePopups(FocusOnKitchenUps);
	}

	private void FocusOnKitchenUps()
	{
		focusingCenter.FocusMenuItem(FocusableElementType.Section, FocusableMenuSection.KitchenUps, 1);
	}

	public override void OpenPopup()
	{
		// Marker tokens in the localized text become TextMeshPro rich-text tags for size,
		// uppercase and color. Replacement tag 1 becomes the limit times the multiplier, so a
		// limit of 100 with multiplier 2 shows 200.
		Description = I2.Loc.ScriptLocalization.POPUP_DESCRIPTION.BUY_STARS_DOUBLER.Replace(Constants.RichTextBeginingTag(1), "<size=65>").Replace(Constants.RichTextEndingTag(1), "<size=50>").Replace(Constants.RichTextBeginingTag(2), "<uppercase>").Replace(Constants.RichTextEndingTag(2), "</uppercase>")
			.Replace(Constants.RichTextBeginingTag(3), "<uppercase><color=#00FFAAFF>").Replace(Constants.RichTextEndingTag(3), "</uppercase></color>").Replace(Constants.RichTextBeginingTag(4), "<uppercase><color=#E264A9>").Replace(Constants.RichTextEndingTag(4), "</uppercase></color>")
			.Replace(Constants.ReplacementTag(1), (dailyStarsLimitManagement.DailyStarsLimit * kitchenUpsManager.DoubleStarMultiplier).ToString()).Replace(Constants.ReplacementTag(2), "<nobr>");
		// The description is set before the base open, so anything reacting to the open sees the
		// new text.
		base.OpenPopup();
	}

	#endregion
}
