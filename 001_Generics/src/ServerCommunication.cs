/*
 * Downloads the game rules from the server while loading and reports progress. The constructor
 * registers eight endpoint fetchers. Their success streams count finished downloads and their
 * error streams open a retry popup. Load first waits on the server time. FetchData then obtains
 * the installation token, and FetchNext fetches the endpoints one at a time in registration order,
 * each success starting the next. Meanwhile Load yields frame by frame until all have finished.
 */
using UniRx;
using System;
using System.Collections;
using System.Collections.Generic;
using Zenject;
using UnityEngine.Events;

public class ServerCommunication : ILoadable {
    private readonly List<IEndpointFetcher> endpoints = new List<IEndpointFetcher>();
    private readonly List<IDisposable> endpointsSuccessesSubscriptions = new List<IDisposable>();
    private readonly List<IDisposable> endpointsErrorsSubscriptions = new List<IDisposable>();
    /// <summary>
    /// Emits finished endpoints divided by registered endpoints, from 0 to 1.
    /// </summary>
    private Subject<float> loadingProgressStream = new Subject<float>();
    private int finishedStreamsCount;
    private IDisposable fetchNextSubscription;
    private ScenesManagementCenter scenesManagementCenter;
    private GameSystemPopups gameSystemPopups;
    private InstallationInfo installationInfo;
    private IInternalTimer internalTimer;

    [Inject]
    public ServerCommunication(ScenesManagementCenter scenesManagementCenter, GameSystemPopups gameSystemPopups, IInternalTimer internalTimer, InstallationInfo installationInfo, IBinarySerializer binarySerializer) {
        this.scenesManagementCenter = scenesManagementCenter;
        this.gameSystemPopups = gameSystemPopups;
        this.internalTimer = internalTimer;
        this.installationInfo = installationInfo;

        AddEndpoint(new EndpointFetcher<StoreData>("api/v1/rules/store", "store.dat", binarySerializer));
        AddEndpoint(new EndpointFetcher<CkgCollectionData>("api/v1/rules/ckg", "ckg.dat", binarySerializer));
        AddEndpoint(new EndpointFetcher<MicrowaveData>("api/v1/rules/microwave", "micro.dat", binarySerializer));
        AddEndpoint(new EndpointFetcher<KitchenUpDataCollection>("api/v1/rules/kitchenups", "kitchen_ups.dat", binarySerializer));
        AddEndpoint(new EndpointFetcher<WhatsCookingData>("api/v1/rules/whatscooking", "whats_cooking.dat", binarySerializer));
        AddEndpoint(new EndpointFetcher<TravelData>("api/v1/rules/travel_agency", "travel.dat", binarySerializer));
        AddEndpoint(new EndpointFetcher<Rules>("api/v1/rules/game_rules", "rules.dat", binarySerializer));
        AddEndpoint(new EndpointFetcher<PurchasableData>("api/v1/rules/purchasables", "purchasables.dat", binarySerializer));
    }

    public IObservable<float> LoadingProgressStream {
        get {
            return loadingProgressStream.AsObservable();
        }
    }

    #region Methods

    /// <summary>
    /// A server-time failure opens the connection popup. The loop then waits one frame at a time
    /// until every endpoint has reported success, including successes that arrive after a retry.
    /// </summary>
    public IEnumerator Load() 
    {
        UpdateProgress();

        yield return internalTimer.FetchDateTimeFromServer().Subscribe(_ => { }, ShowNoInternetPopup);

        FetchData();

        while (!IsEverythingFetched()) {
            yield return null;
        }
    }

    private void UpdateProgress() {
        // With eight endpoints, three finished gives 3 / 8 = 0.375, and the first call emits 0.
        loadingProgressStream.OnNext((float)finishedStreamsCount / (float)endpointsSuccessesSubscriptions.Count);
    }

    private void AddEndpoint(IEndpointFetcher endpoint) {
        endpoints.Add(endpoint);
        endpointsSuccessesSubscriptions.Add(endpoint.SuccessStream.Subscribe(_ => { FinishStream(); }));
        endpointsErrorsSubscriptions.Add(endpoint.ErrorStream.Subscribe(ShowNoInternetPopup));
    }

    private void FinishStream() {
        finishedStreamsCount++;
        UpdateProgress();
    }

    private bool IsEverythingFetched() {
        // The success-subscription list grows by one per AddEndpoint, so its Count equals the
        // number of endpoints.
        return finishedStreamsCount == endpointsSuccessesSubscriptions.Count;
    }

    private void ShowNoInternetPopup(Exception exception) {
        this.gameSystemPopups
            .ServerConnectionErrorPopup
            .ActivateConnectionErrorPopup(I2.Loc.ScriptLocalization.GENERAL.SERVER_CONNECTION_ERROR_TITLE.ToUpper(), exception, new UnityAction(ReloadData));
    }

    /// <summary>
    /// Retry handler for the popup: it hides the popup and restarts the whole sequence from the
    /// first endpoint.
    /// </summary>
    private void ReloadData()
    {
        this.gameSystemPopups
            .ServerConnectionErrorPopup
            .HideError();

        FetchData();
    }

    private void FetchData() {
        finishedStreamsCount = 0;

        // FetchNext runs when the token stream completes, not when it emits its value.
        installationInfo.GetInstallationToken().Subscribe(Unit => { }, Exception => ShowNoInternetPopup(Exception), FetchNext);
    }

    private void FetchNext() {
        // Disposing the previous endpoint's subscription keeps an old success from restarting the
        // chain.
        if (fetchNextSubscription != null) {
            fetchNextSubscription.Dispose();
        }

        if (IsEverythingFetched()) {
            return;
        }

        // Relies on the FinishStream subscription from AddEndpoint having already advanced
        // finishedStreamsCount. A success on endpoint 3 therefore calls FetchNext with the count
        // at 4, which fetches endpoints[4].
        fetchNextSubscription = endpoints[finishedStreamsCount].SuccessStream.Subscribe( _ => { FetchNext(); } );

        // Once the token has been saved, this call returns it from the stored file rather than
        // from the install endpoint.
        installationInfo.GetInstallationToken().Subscribe(token => { endpoints[finishedStreamsCount].FetchDataFromServer(token); });
    }
    #endregion
}
