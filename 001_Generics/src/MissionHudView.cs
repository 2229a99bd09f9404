using TMPro;
using UniRx;
using UnityEngine;
using UnityEngine.UI;
using Zenject;

/// <summary>
/// The HUD's mission line: it shows the current mission's HUD info when a mission starts and as it
/// progresses, and a tap opens the mission popup that fits the mission's state.
/// </summary>
public class MissionHudView : MonoBehaviour
{
    [SerializeField]
    private TextMeshProUGUI missionInfoText;
    [SerializeField]
    private Button missionButton;

    private MissionsManager missionsManager;
    private readonly DisposeBag disposeBag = new DisposeBag();

    [Inject]
    public void ConstructWithInjection(MissionsManager missionsManager, MissionPopupsManager missionPopupsManager)
    {
        this.missionsManager = missionsManager;
        disposeBag.AddDisposable(missionsManager.MissionStartStream.Subscribe(_ => ShowMissionInfo()));
        disposeBag.AddDisposable(missionsManager.MissionProgressChangeStream.Subscribe(_ => ShowMissionInfo()));
        disposeBag.AddDisposable(missionButton.OnClickAsObservable().Subscribe(_ => missionPopupsManager.OpenPopup()));
    }

    private void ShowMissionInfo()
    {
        missionInfoText.text = missionsManager.MissionInfoHud;
    }

    private void OnDestroy()
    {
        disposeBag.ClearDisposables();
    }
}
