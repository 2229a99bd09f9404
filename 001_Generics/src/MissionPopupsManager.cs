/*
 * Picks the mission popup to show next from missions-manager events. A mission start picks either
 * the after-restoration or the before-restoration popup, and progress reaching 1 picks the
 * completed popup. OpenPopup opens whichever popup was picked last.
 */
using UniRx;

public class MissionPopupsManager {
    private readonly RestorationManager restorationManager;
    private readonly PopupsManager popupsManager;
    private readonly MissionsManager missionsManager;
    /// <summary>
    /// Null until the first start or completion event, and OpenPopup dereferences it, so one of
    /// those events must come first.
    /// </summary>
    private BasePopupViewModel popupToOpen;
    public MissionPopupsManager(RestorationManager restorationManager, PopupsManager popupsManager, MissionsManager missionsManager) {
        this.restorationManager = restorationManager;
        this.popupsManager = popupsManager;
        this.missionsManager = missionsManager;
        missionsManager.MissionStartStream.Subscribe(_ => SetMissionInProgressPopup());
        missionsManager.MissionProgressChangeStream.Where(progress => progress >= 1).Subscribe(_ => SetMissionCompletedPopup());
    }
        
    private void SetMissionInProgressPopup() {
        // The after-restoration popup is chosen once any restoration exists, or when the active
        // mission is a restore mission.
        if (restorationManager.RestorationsTotalCount > 0 || missionsManager.IsMissionOfTypeActive(MissionType.Restore))
            popupToOpen = popupsManager.AfterRestorationMissionsPopupViewModel;
        else
            popupToOpen = popupsManager.BeforeRestorationMissionPopupViewModel;
    }
        
    private void SetMissionCompletedPopup() {
        popupToOpen = popupsManager.MissionCompletedPopupViewModel;
    }

    public void OpenPopup() {
        popupToOpen.OpenPopup();
    }
}
