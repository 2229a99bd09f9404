/*
 * Tracks whether the internet can be reached by requesting the configured base URL when enabled
 * and then every refreshInterval seconds. Success pushes true and a WWW error pushes false into a
 * subject that starts at false.
 */
using System;
using System.Collections;
using UnityEngine;
using UniRx;

public class Reachability : MonoBehaviour, IReachability {

    [SerializeField]
    float refreshInterval = 10.0f;

    readonly BehaviorSubject<bool> internetReachableSubject = new BehaviorSubject<bool>(false);

    /// <summary>
    /// DistinctUntilChanged passes on only changes. The BehaviorSubject first replays the latest
    /// value to each new subscriber.
    /// </summary>
    public IObservable<bool> StatusStream {
        get {
            return internetReachableSubject.DistinctUntilChanged().AsObservable();
        }
    }

    void OnEnable() {
        UpdateStatus();
        StartCoroutine(UpdateStatusCoroutine());
    }

    void OnDisable() {
        StopAllCoroutines();
    }

    void UpdateStatus() {
        ObservableWWW.GetWWW(ConfigData.BaseUrl)
                     .CatchIgnore((WWWErrorException ex) => internetReachableSubject.OnNext(false))
                     .ObserveOnMainThread()
                     .Subscribe(www => internetReachableSubject.OnNext(true));
    }

    IEnumerator UpdateStatusCoroutine() {
        while (true) {
            yield return new WaitForSeconds(refreshInterval);
            UpdateStatus();
        }
    }

    /// <summary>
    /// Reads the latest value right away, so this reports not reachable until the first request
    /// succeeds.
    /// </summary>
    public void IsInternetReachable(Action reachable, Action notReachable) {
        if(internetReachableSubject.Value) {
            reachable();
        }
        else {
            notReachable();
        }
    }
}
