/*
 * Wraps Unity Ads in UniRx observables. Initialize completes at once when the SDK is initialized,
 * otherwise it runs a coroutine built from an isInitialized check and the Initialize call. Ready
 * polls a placement every second and emits only changes. Watch first waits for initialization and
 * for the placement to be ready, within a timeout, then shows the ad and maps its result to the
 * placement's reward or an error.
 */
using System;
using System.Collections;
using UniRx;
using UnityEngine.Advertisements;

namespace Generics.Advertisements {

    class AdsManager : IAdsManager {

        private readonly Settings _settings;
        /// <summary>
        /// Limit on the combined wait for initialization and readiness before Watch shows an ad.
        /// </summary>
        private readonly double _playbackTimeout = 1.5; // sec
        private readonly double _readyTick = 1; // sec

        internal AdsManager() {
            _settings = new Settings();
        }

        public IObservable<bool> Ready(Placements.IPlacement placement)
            => Observable
                .Interval(TimeSpan.FromSeconds(_readyTick))
                .Select(_ => Advertisement.IsReady(placement.Id))
                .DistinctUntilChanged();

        public IObservable<Unit> Initialize()
            => Advertisement.isInitialized ?
                Observable.ReturnUnit() : WaitForInitializeObservable();

        public IObservable<Rewards.IReward> Watch(Placements.IPlacement placement) {
            // Built with Create so the ad is shown only when subscribed, which Concat does after
            // the wait completes.
            var concrete = Observable.Create<Rewards.IReward>(observer => {
                var showOptions = new ShowOptions {
                    resultCallback = result => {
                        switch (result) {
                            case ShowResult.Finished:
                                observer.OnNext(placement.reward());
                                observer.OnCompleted();
                                break;

                            // Skipped and failed views both end the stream with an error and grant
                            // no reward.
                            case ShowResult.Skipped:
                                observer.OnError(new Exception("Skipped"));
                                break;
                            case ShowResult.Failed:
                                observer.OnError(new Exception("Failed"));
                                break;

                        }
                    }
                };
                
                Advertisement.Show(placement.Id, showOptions);
                // An ad already shown is not cancelled when the subscription is disposed.
                return Disposable.Empty;
            });
    
            // IgnoreElements and Cast turn the Unit wait into an empty reward stream, so only its
            // completion or a timeout error reaches the caller.
            return WaitForAdReadyToPlay(placement.Id, TimeSpan.FromSeconds(_playbackTimeout))
                .IgnoreElements()
                .Cast<Unit, Rewards.IReward>()
                .Concat(concrete);
        }
        
        private IObservable<Unit> WaitForInitializeObservable()
            => Observable.FromCoroutine(InitializeWhenIsNotInitialized);

            
        private IObservable<Unit> WaitForAdReadyToPlay(string placement, TimeSpan timeout) {
        
            var readyToPlayObservable = Observable.FromCoroutine(() => {
                return IEnumeratorExtensions.WaitAsyncForCondition(() => 
                    Advertisement.IsReady(placement),
                    () => {}
                );
            });

            return WaitForInitializeObservable()
                .Concat(readyToPlayObservable)
                .Timeout(timeout);
        }


        IEnumerator InitializeWhenIsNotInitialized()
            => IEnumeratorExtensions
                .WaitAsyncForCondition(
                    () => Advertisement.isInitialized 
                    , () => Advertisement.Initialize(_settings.GameId, _settings.TestMode)
                );
    }
}
