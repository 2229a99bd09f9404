/*
 * Info popup model that opens itself whenever the chefery level changes and the manager reports
 * the level as maxed.
 */
using UniRx;

public class CheferyMaxedPopupViewModel : InfoPopupViewModel 
{
	#region Constructors

	public CheferyMaxedPopupViewModel(CheferyManager cheferyManager, IAudioManager audioManager) : base(audioManager)
	{
		cheferyManager.CheferyLevelChangedStream.Subscribe(_ => { if (cheferyManager.CheferyLevelMaxed) OpenPopup(); });
	}

	#endregion
}
