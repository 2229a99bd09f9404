using System;
using UniRx;

namespace Generics.Advertisements {

    /// <summary>
    /// Simulates the ads interface without the SDK: initialization completes after a set delay,
    /// every placement reports ready, and watching yields the placement's reward or an error
    /// depending on a constructor flag.
    /// </summary>
    class EditorAdsManager : IAdsManager {

        private readonly double _mockAdDuration;
        private readonly double _mockInitializationDuration;
        private readonly bool _shouldPlayCorrectly;

        /// <summary>
        /// Defaults give a 5 second ad, a 1 second initialization and a successful view.
        /// </summary>
        internal EditorAdsManager(double mockAdDuration = 5, double mockInitializationDuration = 1, bool shouldPlayCorrectly = true) {
            _mockAdDuration = mockAdDuration;
            _mockInitializationDuration = mockInitializationDuration;
            _shouldPlayCorrectly = shouldPlayCorrectly;
        }


        public IObservable<Unit> Initialize()
            => Observable.ReturnUnit().Delay(TimeSpan.FromSeconds(_mockInitializationDuration));

        /// <summary>
        /// Unlike the real manager this never changes value; the first true arrives after one
        /// second and repeats every second.
        /// </summary>
        public IObservable<bool> Ready(Placements.IPlacement placement)
            => Observable
                .Interval(TimeSpan.FromSeconds(1))
                .Select(_ => true);

        public IObservable<Rewards.IReward> Watch(Placements.IPlacement placement)
            => Observable.Create<Rewards.IReward>(obs => {

                // With shouldPlayCorrectly false, every Watch ends in an error and grants no
                // reward.
                if (!_shouldPlayCorrectly) {
                    obs.OnError(new Exception("Error"));
                }
                else {
                    obs.OnNext(placement.reward());
                    obs.OnCompleted();
                }

                return Disposable.Empty;
            })
            .Delay(TimeSpan.FromSeconds(_mockAdDuration));
    }
}
