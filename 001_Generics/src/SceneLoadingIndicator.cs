/*
 * Mirrors scene loading progress on a slider and a percent label, subscribing once Zenject injects
 * the loader.
 */
using UnityEngine;
using UnityEngine.UI;
using Zenject;
using TMPro;
using UniRx;

public class SceneLoadingIndicator : MonoBehaviour
{
    [SerializeField] private Slider loadingProgressSlider;
    [SerializeField] private TextMeshProUGUI loadingProgressLabel;

    private ScenesManagementCenter loader;

    [Inject]
    private void ConstructWithInjection(ScenesManagementCenter loader)
    {
        this.loader = loader;
        loader.LoadingProgressStream.Subscribe(OnProgressChange);
    }

    private void OnProgressChange(float progress)
    {
        loadingProgressSlider.value = progress;
        // Progress of 0.427 shows as 43%, rounded to a whole number.
        loadingProgressLabel.text = $"{progress * 100:0}%";
    }
}
