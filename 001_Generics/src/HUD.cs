using System;
using UniRx;
using UnityEngine;
using Zenject;

/// <summary>
/// The bar at the top of the screen; while the HUD blocker holds, a layer over it stops taps.
/// </summary>
public class HUD : MonoBehaviour
{
    [SerializeField]
    private GameObject blockingLayer;

    private IDisposable blockedSubscription = Disposable.Empty;

    public float Height
    {
        get { return ((RectTransform)transform).rect.height; }
    }

    [Inject]
    public void ConstructWithInjection(HUDBlocker hudBlocker)
    {
        blockedSubscription = hudBlocker.BlockedStream.Subscribe(blockingLayer.SetActive);
    }

    private void OnDestroy()
    {
        blockedSubscription.Dispose();
    }
}
