/*
 * Plays the ParticleSystem on this GameObject each time the view model's PlayStream emits, then
 * passes the system's main duration and 0.8 to the view model's OnStart.
 */
using System;
using UniRx;
using UnityEngine;

public class ParticleSingleView : MonoBehaviour
{
    public ParticleSingleViewModel ParticleSingleViewModel { get; private set; }

    ParticleSystem particleSystem;

    /// <summary>
    /// Stays empty until SetViewModel subscribes, so OnDestroy can dispose it without a null check.
    /// </summary>
    IDisposable playDispose = Disposable.Empty;

    void Awake()
    {
        particleSystem = GetComponent<ParticleSystem>();
    }

    public void SetViewModel(ParticleSingleViewModel viewModel)
    {
        ParticleSingleViewModel = viewModel;

        playDispose = viewModel.PlayStream
            .Subscribe(_ => PlayParticles());
    }


    void PlayParticles()
    {
        if(particleSystem != null)
        {
            particleSystem.Play();

            ParticleSingleViewModel.OnStart(particleSystem.main.duration, 0.8f);
        }
    }

    void OnDestroy()
    {
        playDispose.Dispose();
    }
}
