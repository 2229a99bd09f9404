using System;
using UniRx;
using UnityEngine;

/// <summary>
/// Plays its sprite particle system once per burst of the view model.
/// </summary>
public class SpriteFountainView : MonoBehaviour
{
    [SerializeField]
    private ParticleSystem fountain;

    private IDisposable burstSubscription = Disposable.Empty;

    public SpriteFountainViewModel ViewModel { get; private set; }

    public void SetViewModel(SpriteFountainViewModel viewModel)
    {
        burstSubscription.Dispose();
        ViewModel = viewModel;
        burstSubscription = viewModel.BurstStream.Subscribe(_ => fountain.Play());
    }

    private void OnDestroy()
    {
        burstSubscription.Dispose();
    }
}
