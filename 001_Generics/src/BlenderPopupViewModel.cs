/*
 * Popup model for the blender that owns the switch state and turns it into blend-rate changes on
 * the Blender. Once tutorial missions are over, upgrades force the switch on and add rate. Taps
 * toggle the switch, but only after some level is bought. The model also creates the cell models,
 * forwards their purchase taps to BlenderUpgradeTriggerStream and subscribes each cell to upgrades
 * so its state follows the next level.
 */
using UnityEngine;
using UniRx;
using System;

public class BlenderPopupViewModel : BasePopupWithDisablingLayerViewModel
{
	#region Members

	private readonly Blender blender;
	private readonly BlenderModel blenderModel;
	private readonly Subject<bool> switchStateChangeSubject = new Subject<bool>();
	private readonly Subject<Unit> blenderUpgradeTriggerSubject = new Subject<Unit>();

	#endregion

	#region Constructors

	public BlenderPopupViewModel(Blender blender, BlenderModel blenderModel, ITutorialProgress tutorialProgress, IAudioManager audioManager) : base(audioManager)
	{
		this.blender = blender;
		this.blenderModel = blenderModel;
		// The switch starts on only if a level is owned and the blender's levelable mode is
		// already active.
		IsSwitchOn = blenderModel.IsAnyLevelPurchased && blender.IsLevelableBlenderActive;

		// Upgrades that happen during tutorial missions are filtered out and do not touch the
		// switch or the rate.
		blenderModel.BlenderUpgradeStream.Where(_ => tutorialProgress.AreMissionsOver).Subscribe(_ => SwitchOnUpgrade());
	}

	#endregion

	#region Properties

	public int BlenderModelsCount
	{ get { return blenderModel.LevelsCount; } }

	public bool IsAnyBlenderLevelPurchased
	{ get { return blenderModel.IsAnyLevelPurchased; } }

	public bool IsSwitchOn { get; private set; }

	public IObservable<bool> SwitchStateChangeStream
	{ get { return switchStateChangeSubject.AsObservable(); } }

	public IObservable<Unit> BlenderUpgradeTriggerStream
	{
		get { return blenderUpgradeTriggerSubject.AsObservable(); }
	}

	#endregion

	#region Methods

	public MultiStateButtonViewModel CreateSwitchButtonViewModel()
	{
		// The button model starts at the On index regardless of IsSwitchOn, and the view sets the
		// real state through Switch once a level is purchased.
		var newInstance = new MultiStateButtonViewModel((int)BlenderState.On);

		newInstance.ButtonTapStream.Subscribe(_ =>
		{
			Switch(!IsSwitchOn);
		});

		return newInstance;
	}

	public BlenderModelCellViewModel CreateBlenderCellViewModel(int blenderLevel)
	{
		var newInstance = new BlenderModelCellViewModel(blenderLevel, blenderModel.Levels[blenderLevel], blenderModel.NextBlenderLevel);
		newInstance.BlenderUpgradeTriggerStream.Subscribe(blenderUpgradeTriggerSubject.OnNext);
		// Every call adds another upgrade subscription, so each created cell re-derives its state
		// on every upgrade.
		blenderModel.BlenderUpgradeStream.Subscribe(newInstance.SetCellState);

		return newInstance;
	}

	private void SwitchOnUpgrade()
	{
		// If the switch is already on, only the new level's growth is added; if it is off, the
		// whole current-level amount is added, matching what Switch removes on turning off.
		blender.IncreaseBlendRate(IsSwitchOn ? blenderModel.TapsGrowth : blenderModel.TapsCurrentLevel);
		IsSwitchOn = true;
		switchStateChangeSubject.OnNext(IsSwitchOn);
	}

	private void Switch(bool isOn)
	{
		if (!IsAnyBlenderLevelPurchased)
			return;

		IsSwitchOn = isOn;

		switchStateChangeSubject.OnNext(IsSwitchOn);

		// On adds and off removes the same TapsCurrentLevel amount, so toggling keeps the rate
		// balanced as long as the level does not change between the two taps.
		if (IsSwitchOn)
			blender.IncreaseBlendRate(blenderModel.TapsCurrentLevel);
		else
			blender.DecreaseBlendRate(blenderModel.TapsCurrentLevel);
	}

	#endregion
}
