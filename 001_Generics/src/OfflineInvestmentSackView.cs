/*
 * Forwards taps on this object to its current sack view model through a TapDetector that Awake
 * adds, using the main camera.
 */
using UniRx;
using UnityEngine;

public class OfflineInvestmentSackView: MonoBehaviour
{
    public OfflineInvestmentSackViewModel ViewModel { get; private set; }

    private TapDetector tapDetector;

    private void Awake()
    {
        AddInputModule();
    }

    private void AddInputModule()
    {
        tapDetector = gameObject.AddComponent<TapDetector>();
        tapDetector.CameraForRaycast = Camera.main;
    }

    public void SetViewModel(OfflineInvestmentSackViewModel viewModel)
    {
        ViewModel = viewModel;

        // Old listeners are removed so only the latest view model receives taps.
        tapDetector.OnTap.RemoveAllListeners();
        tapDetector.OnTap.AddListener(ViewModel.HandleTap);
    }
}
