/*
 * Holds the data and state for one blender level's cell. The constructor loads two icons, builds
 * the info text and the button labels, and derives the starting state by comparing this level with
 * the next level to buy. SetCellState is called again with a new next level to update it. Every
 * state change is pushed through BlenderModelStateChangeStream, and button taps are forwarded on
 * BlenderUpgradeTriggerStream only while the cell is Purchasable.
 */
using UnityEngine;
using UniRx;
using System;

public class BlenderModelCellViewModel
{
	#region Members

	private readonly Subject<BlenderModelState> blenderModelStateChangeSubject = new Subject<BlenderModelState>();
	private readonly Subject<Unit> blenderUpgradeTriggerSubject = new Subject<Unit>();

	private readonly int blenderLevel;
	private readonly KitchenUpModel blenderLevelData;
	private readonly string[] stateButtonLabelText;

	#endregion

	#region Constructors

	public BlenderModelCellViewModel(int blenderLevel, KitchenUpModel blenderLevelData, int nextBlenderLevel)
	{
		this.blenderLevel = blenderLevel;
		this.blenderLevelData = blenderLevelData;

		var resourcesLoader = new ResourcesLoader();

		ActiveIcon = resourcesLoader.LoadSprite(blenderLevelData.IconPath);
		// The locked path drops the last character of the normal path and appends "_locked", so
		// "icons/blender1" becomes "icons/blender_locked".
		DisabledIcon = resourcesLoader.LoadSprite(blenderLevelData.IconPath.Remove(blenderLevelData.IconPath.Length - 1) + "_locked");
		Info = FormatInfo();
		// Order matters: GetStateButtonInfo subtracts one from the state index, so index 1 reads
		// LOCKED, index 2 reads ACTIVE and index 3 reads OWNED.
		stateButtonLabelText = new string[] { I2.Loc.ScriptLocalization.GENERAL.LOCKED, I2.Loc.ScriptLocalization.GENERAL.ACTIVE, I2.Loc.ScriptLocalization.GENERAL.OWNED };

		// This runs during construction, before anyone can subscribe, and a Subject does not
		// replay, so subscribers read BlenderModelState for the initial value.
		SetCellState(nextBlenderLevel);
	}

	#endregion

	#region Properties

	public Sprite ActiveIcon { get; private set; }

	public Sprite DisabledIcon { get; private set; }

	public string Info { get; private set; }

	public BlenderModelState BlenderModelState { get; private set; }

	public IObservable<BlenderModelState> BlenderModelStateChangeStream
	{
		get { return blenderModelStateChangeSubject; }
	}

	public IObservable<Unit> BlenderUpgradeTriggerStream
	{
		get { return blenderUpgradeTriggerSubject.AsObservable(); }
	}

	#endregion

	#region Methods

	public void SetCellState(int nextBlenderLevel)
	{
		// Checks run in order. With this level 2, a next level of 3 gives Active, 2 gives
		// Purchasable, 4 or more gives Owned, and 0 or 1 gives Locked, so every integer reaches
		// exactly one branch.
		if (nextBlenderLevel - 1 == blenderLevel)
		{
			ChangeState(BlenderModelState.Active);
			return;
		}

		if (nextBlenderLevel == blenderLevel)
		{
			ChangeState(BlenderModelState.Purchasable);
			return;
		}

		if (nextBlenderLevel - 1 > blenderLevel)
		{
			ChangeState(BlenderModelState.Owned);
			return;
		}

		if (nextBlenderLevel < blenderLevel)
		{
			ChangeState(BlenderModelState.Locked);
			return;
		}
	}

	private void ChangeState(BlenderModelState state)
	{
		BlenderModelState = state;
		// The new state is pushed even when it equals the previous one.
		blenderModelStateChangeSubject.OnNext(BlenderModelState);
	}

	private string FormatInfo()
	{
		// The name goes on the first line, and "#1" in the localized text is replaced by the
		// modifier value.
		return string.Format("{0}\n{1}", blenderLevelData.Name, I2.Loc.ScriptLocalization.POPUP_BLENDER_POPUP.MODEL_INFO.Replace("#1", blenderLevelData.ModifierRules.Value.ToString()));
	}

	public void GetStateButtonInfo(int stateIndex, System.Action<string> onCompletion)
	{
		// Index 0 is the cell's integer state index as passed by the view, and for it the price
		// supplies the text.
		if (stateIndex == 0)
			blenderLevelData.Price.GetDescription(onCompletion);
		else
			onCompletion(stateButtonLabelText[stateIndex - 1].ToUpper());
	}

	public ReactiveButtonViewModel CreateCellButtonViewModel()
	{
		var newInstance = new ReactiveButtonViewModel();

		// Each call creates a new button model whose taps go through HandleEventOnButtonTap.
		newInstance.ButtonTapStream.Subscribe(_ =>
		{
			HandleEventOnButtonTap();
		});

		return newInstance;
	}

	private void HandleEventOnButtonTap()
	{
		// Taps in any other state are ignored.
		if (BlenderModelState == BlenderModelState.Purchasable)
			blenderUpgradeTriggerSubject.OnNext(Unit.Default);
	}

	#endregion
}
