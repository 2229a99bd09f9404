/*
 * Holds the unlocked item's icon, name and pet flag for the unlocked popup; accepting focuses the
 * item, and automatic dismissal counts as declining.
 */
using UnityEngine;

public class RestorationItemUnlockedPopupViewModel : TwoOptionsPopupViewModel, IAutomaticallyClosing
{
    #region Private variables
    /// <summary>
    /// Kept for OnAccept, so SetUnlockedDecor must run before the accept option is taken.
    /// </summary>
    private RestorationItemData restorationItemData;
    #endregion

    public RestorationItemUnlockedPopupViewModel(IAudioManager audioManager) : base(audioManager) { }

    #region Public variables
    public Sprite DecorIcon { get; private set; }
    public string DecorName { get; private set; }
    public bool IsPet { get; private set; }
    #endregion

    #region Public methods
    public void SetUnlockedDecor(RestorationItemData restorationItemData)
    {
        this.restorationItemData = restorationItemData;

        DecorIcon = restorationItemData.Icon;
        DecorName = restorationItemData.Name;
        // IsPet is true only for items placed as a pet; the view uses it to pick the subtitle.
        IsPet = restorationItemData.Placement.Equals(DecorationPlacement.Pet);
    }

    protected override void OnAccept()
    {
        base.OnAccept();
        restorationItemData.Focus();
    }
    #endregion

    #region IAutomaticallyClosing implementation
    public void DismissAutomatically()
    {
        OnDecline();
    }
    #endregion
}
