/*
 * Opens a popup whenever an item is unlocked through any of the three unlock streams it subscribes
 * to at construction. Each emission stores the unlockable and fills the name, icon and localized
 * unlock text that the view reads. It then opens the popup. Accepting first hides the popup
 * through the base class, then moves the menu to the item.
 */
using I2.Loc;
using UniRx;
using UnityEngine;
using Zenject;

public class AchievementBonusPopupViewModel : TwoOptionsPopupViewModel
{
    private CkgObjectUnlockable ckgUnlockable;
    private FocusingCenter focusingCenter;
    private IScriptLocalization scriptLocalization;

    public AchievementBonusPopupViewModel(ICKGManager ckgManager, FocusingCenter focusingCenter, IScriptLocalization scriptLocalization, IAudioManager audioManager) : base(audioManager)
    {
        this.focusingCenter = focusingCenter;
        this.scriptLocalization = scriptLocalization;
        ckgManager.UnlockedCkgFromAchievementStream.Subscribe(OpenPopup);
        ckgManager.UnlockedCkgFromCheferyStream.Subscribe(OpenPopup);
        ckgManager.UnlockedCkgFromBestDealStream.Subscribe(OpenPopup);
    }

    public string UnlockedText { get; private set; }
    public Sprite Icon { get; private set; }
    public string ItemName { get; private set; }

    private void OpenPopup(CkgObjectUnlockable unlockable)
    {
        ckgUnlockable = unlockable;

        ItemName = unlockable.Name;
        Icon = unlockable.Icon;

        // The unlockable's type name is upper-cased and appended to the localization key prefix to
        // look up the type's display name.
        var ckgTypeName = scriptLocalization.Get("GENERAL/CKG_TYPE/" + unlockable.Type.ToString().ToUpper());

        // The type name replaces the "#1" placeholder in the localized template, and the whole
        // text is then upper-cased.
        UnlockedText = ScriptLocalization.GENERAL.UNLOCKED_NEW.Replace("#1", ckgTypeName).ToUpper();

        base.OpenPopup();
    }

    protected override void OnAccept()
    {
        base.OnAccept();
        FocusTargetInMenu();
    }

    private void FocusTargetInMenu()
    {
        focusingCenter.FocusMenuItem(FocusableElementType.Section, FocusableMenuSection.Helpers, 2);
        // Focuses the unlockable stored by the most recent OpenPopup call, not necessarily the
        // first one shown.
        ckgUnlockable.Focus();
    }
}
