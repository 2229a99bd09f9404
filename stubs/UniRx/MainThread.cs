// Stand-in for UniRx's MainThreadDispatcher, main-thread scheduler and the frame/time/coroutine operators (UniRx): all on the engine's frame clock.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Concurrency;
using System.Runtime.ExceptionServices;
using UnityEngine;
using Rx = System.Reactive.Linq.Observable;
using RxD = System.Reactive.Disposables;

namespace UniRx
{
    public class MainThreadDispatcher : MonoBehaviour
    {
        sealed class Item : IDisposable
        {
            public int Frame; public double Time; public Action Action; public bool Cancelled;
            public void Dispose() => Cancelled = true;
        }

        static readonly object gate = new object();
        static MainThreadDispatcher instance;
        readonly List<Item> items = new List<Item>();

        static MainThreadDispatcher Instance
        {
            get
            {
                if (instance == null)
                {
                    var go = new GameObject("MainThreadDispatcher");
                    DontDestroyOnLoad(go);
                    instance = go.AddComponent<MainThreadDispatcher>();
                }
                return instance;
            }
        }

        // Runs action in the dispatcher's Update once frameCount >= frame and Time.time >= time.
        internal static IDisposable At(int frame, double time, Action action)
        {
            var item = new Item { Frame = frame, Time = time, Action = action };
            lock (gate) Instance.items.Add(item);
            return item;
        }

        internal static IDisposable AfterFrames(int frames, Action action) => At(UnityEngine.Time.frameCount + frames, 0, action);

        public static new Coroutine StartCoroutine(IEnumerator routine) => ((MonoBehaviour)Instance).StartCoroutine(routine);

        void Update()
        {
            while (true)
            {
                int frame = UnityEngine.Time.frameCount; double now = UnityEngine.Time.timeAsDouble + 1e-6;
                List<Item> due;
                lock (gate)
                {
                    due = items.Where(i => i.Cancelled || (frame >= i.Frame && now >= i.Time)).OrderBy(i => i.Time).ToList();
                    if (due.Count == 0) return;
                    items.RemoveAll(due.Contains);
                }
                foreach (var i in due)
                {
                    if (i.Cancelled) continue;
                    try { i.Action(); } catch (Exception e) { Debug.LogException(e); }
                }
            }
        }
    }

    sealed class MainThreadScheduler : IScheduler
    {
        public static readonly MainThreadScheduler Instance = new MainThreadScheduler();
        static readonly DateTimeOffset Epoch = new DateTimeOffset(2000, 1, 1, 0, 0, 0, TimeSpan.Zero);
        /// <summary>
        /// Frame time from a fixed base here; UniRx's main-thread scheduler reports wall-clock UTC
        /// time.
        /// </summary>
        public DateTimeOffset Now => Epoch.AddSeconds(Time.timeAsDouble);
        public IDisposable Schedule<S>(S state, Func<IScheduler, S, IDisposable> action) => Schedule(state, TimeSpan.Zero, action);
        public IDisposable Schedule<S>(S state, DateTimeOffset dueTime, Func<IScheduler, S, IDisposable> action) => Schedule(state, dueTime - Now, action);
        public IDisposable Schedule<S>(S state, TimeSpan dueTime, Func<IScheduler, S, IDisposable> action)
        {
            var inner = new RxD.SingleAssignmentDisposable();
            var item = MainThreadDispatcher.At(0, Time.timeAsDouble + Math.Max(0, dueTime.TotalSeconds), () => inner.Disposable = action(this, state));
            return new RxD.CompositeDisposable(item, inner);
        }
    }

    public sealed class ObservableYieldInstruction<T> : IEnumerator, IDisposable
    {
        readonly IDisposable subscription;
        bool done; Exception error;
        internal ObservableYieldInstruction(IObservable<T> source)
        {
            subscription = source.Subscribe(x => Result = x, e => { error = e; done = true; }, () => done = true);
        }
        public T Result { get; private set; }
        public object Current => null;
        public bool MoveNext()
        {
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
            return !done;
        }
        public void Reset() { }
        public void Dispose() => subscription.Dispose();
    }

    public static partial class Observable
    {
        static IScheduler MainThread => MainThreadScheduler.Instance;

        public static IObservable<long> Timer(TimeSpan dueTime) => Rx.Timer(dueTime, MainThread);
        public static IObservable<long> Interval(TimeSpan period) => Rx.Interval(period, MainThread);
        public static IObservable<T> Delay<T>(this IObservable<T> source, TimeSpan dueTime) => Rx.Delay(source, dueTime, MainThread);
        public static IObservable<T> Timeout<T>(this IObservable<T> source, TimeSpan dueTime) => Rx.Timeout(source, dueTime, MainThread);
        public static IObservable<T> ObserveOnMainThread<T>(this IObservable<T> source) => Rx.ObserveOn(source, MainThread);
        public static IObservable<T> SubscribeOnMainThread<T>(this IObservable<T> source) => Rx.SubscribeOn(source, MainThread);

        public static IObservable<long> TimerFrame(int dueFrameCount) => Rx.Create<long>(o => MainThreadDispatcher.AfterFrames(dueFrameCount, () => { o.OnNext(0); o.OnCompleted(); }));
        public static IObservable<T> DelayFrame<T>(this IObservable<T> source, int frameCount) => Rx.Delay(source, _ => TimerFrame(frameCount));

        public static IObservable<long> EveryUpdate() => Rx.Create<long>(o =>
        {
            var stop = new RxD.BooleanDisposable();
            long n = 0;
            Action tick = null;
            tick = () => { if (stop.IsDisposed) return; o.OnNext(n++); MainThreadDispatcher.AfterFrames(1, tick); };
            MainThreadDispatcher.AfterFrames(1, tick);
            return stop;
        });

        public static IObservable<Unit> FromCoroutine(Func<IEnumerator> coroutine) => Rx.Defer(() => coroutine().ToObservable());

        public static IObservable<Unit> ToObservable(this IEnumerator coroutine, bool immediatelyComplete = false) => Rx.Create<Unit>(o =>
        {
            var stop = new RxD.BooleanDisposable();
            if (immediatelyComplete) { o.OnNext(Unit.Default); o.OnCompleted(); }
            MainThreadDispatcher.StartCoroutine(Run(coroutine, o, stop, !immediatelyComplete));
            return stop;
        });

        static IEnumerator Run(IEnumerator coroutine, IObserver<Unit> o, RxD.BooleanDisposable stop, bool report)
        {
            while (!stop.IsDisposed)
            {
                bool more;
                try { more = coroutine.MoveNext(); }
                catch (Exception e) { if (report) o.OnError(e); else Debug.LogException(e); yield break; }
                if (!more) break;
                yield return coroutine.Current;
            }
            if (report && !stop.IsDisposed) { o.OnNext(Unit.Default); o.OnCompleted(); }
        }

        public static ObservableYieldInstruction<T> ToYieldInstruction<T>(this IObservable<T> source) => new ObservableYieldInstruction<T>(source);
    }
}
