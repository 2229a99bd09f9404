/*
 * A two-option popup model whose accept action, after the base handling, closes all open popups.
 * It passes FocusCofCell as the callback, which focuses the first cell of the bonuses menu
 * section.
 */
using I2.Loc;
using UnityEngine;

public class CofUnlockedPopupViewModel : TwoOptionsPopupViewModel {
	private PopupsManager popupsManager;
	private FocusingCenter focusingCenter;

	public CofUnlockedPopupViewModel(PopupsManager popupsManager, FocusingCenter focusingCenter, ICofManager cofManager, IAudioManager audioManager) : base(audioManager) {
		this.popupsManager = popupsManager;
		this.focusingCenter = focusingCenter;
	}
	
	protected override void OnAccept() {
		base.OnAccept();
		popupsManager.CloseAllActivePopups(FocusCofCell);
	}

	private void FocusCofCell() {
		focusingCenter.FocusMenuItem(FocusableElementType.Cell, FocusableMenuSection.Bonuses, 0);
	}
}
