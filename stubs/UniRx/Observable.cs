// Stand-in for UniRx's Observable factories and operators (UniRx): forwards to System.Reactive; time and frame operators run on MainThreadDispatcher.
using System;
using System.Collections.Generic;
using System.Linq;
using Rx = System.Reactive.Linq.Observable;
using RxE = System.ObservableExtensions;

namespace UniRx
{
    public static partial class Observable
    {
        public static IObservable<T> Create<T>(Func<IObserver<T>, IDisposable> subscribe) => Rx.Create(subscribe);
        public static IObservable<T> Return<T>(T value) => Rx.Return(value);
        public static IObservable<Unit> ReturnUnit() => Rx.Return(Unit.Default);
        public static IObservable<T> Empty<T>() => Rx.Empty<T>();
        public static IObservable<T> Throw<T>(Exception error) => Rx.Throw<T>(error);
        public static IObservable<IList<T>> Zip<T>(params IObservable<T>[] sources) => Rx.Zip(sources);
        public static IObservable<R> Zip<T1, T2, R>(this IObservable<T1> left, IObservable<T2> right, Func<T1, T2, R> selector) => Rx.Zip(left, right, selector);
        public static IObservable<T> Merge<T>(IEnumerable<IObservable<T>> sources) => Rx.Merge(sources);
        public static IObservable<T> Concat<T>(this IEnumerable<IObservable<T>> sources) => Rx.Concat(sources);
        public static IObservable<T> Concat<T>(this IObservable<T> first, params IObservable<T>[] seconds) => Rx.Concat(seconds.Prepend(first));

        public static IDisposable Subscribe<T>(this IObservable<T> source) => RxE.Subscribe(source);
        public static IDisposable Subscribe<T>(this IObservable<T> source, Action<T> onNext) => RxE.Subscribe(source, onNext);
        public static IDisposable Subscribe<T>(this IObservable<T> source, Action<T> onNext, Action<Exception> onError) => RxE.Subscribe(source, onNext, onError);
        public static IDisposable Subscribe<T>(this IObservable<T> source, Action<T> onNext, Action onCompleted) => RxE.Subscribe(source, onNext, onCompleted);
        public static IDisposable Subscribe<T>(this IObservable<T> source, Action<T> onNext, Action<Exception> onError, Action onCompleted) => RxE.Subscribe(source, onNext, onError, onCompleted);

        public static IObservable<T> AsObservable<T>(this IObservable<T> source) => Rx.AsObservable(source);
        public static IObservable<R> Select<T, R>(this IObservable<T> source, Func<T, R> selector) => Rx.Select(source, selector);
        public static IObservable<T> Where<T>(this IObservable<T> source, Func<T, bool> predicate) => Rx.Where(source, predicate);
        public static IObservable<R> SelectMany<T, R>(this IObservable<T> source, Func<T, IObservable<R>> selector) => Rx.SelectMany(source, selector);
        public static IObservable<T> First<T>(this IObservable<T> source) => Rx.FirstAsync(source);
        public static IObservable<T> Take<T>(this IObservable<T> source, int count) => Rx.Take(source, count);
        public static IObservable<T> Skip<T>(this IObservable<T> source, int count) => Rx.Skip(source, count);
        public static IObservable<T> DistinctUntilChanged<T>(this IObservable<T> source) => Rx.DistinctUntilChanged(source);
        public static IObservable<T> StartWith<T>(this IObservable<T> source, T value) => Rx.StartWith(source, value);
        public static IObservable<T> IgnoreElements<T>(this IObservable<T> source) => Rx.IgnoreElements(source);
        public static IObservable<R> Cast<T, R>(this IObservable<T> source) => Rx.Select(source, x => (R)(object)x);
        public static IObservable<T> Do<T>(this IObservable<T> source, Action<T> onNext) => Rx.Do(source, onNext);
        public static IObservable<T> DoOnError<T>(this IObservable<T> source, Action<Exception> onError) => Rx.Do(source, _ => { }, onError);
        public static IObservable<T> DoOnCompleted<T>(this IObservable<T> source, Action onCompleted) => Rx.Do(source, _ => { }, onCompleted);
        public static IObservable<T> DoOnSubscribe<T>(this IObservable<T> source, Action onSubscribe) => Rx.Defer(() => { onSubscribe(); return source; });
        public static IObservable<T> Catch<T, E>(this IObservable<T> source, Func<E, IObservable<T>> handler) where E : Exception => Rx.Catch(source, handler);
        public static IObservable<T> CatchIgnore<T, E>(this IObservable<T> source, Action<E> onError) where E : Exception
            => Rx.Catch(source, (E e) => { onError(e); return Rx.Empty<T>(); });

        public static IObservable<R> ZipLatest<L, Rt, R>(this IObservable<L> left, IObservable<Rt> right, Func<L, Rt, R> selector) => Rx.Create<R>(o =>
        {
            var gate = new object();
            L l = default; Rt r = default; bool hasL = false, hasR = false, doneL = false, doneR = false;
            void Emit()
            {
                if (hasL && hasR) { hasL = hasR = false; R v; try { v = selector(l, r); } catch (Exception e) { o.OnError(e); return; } o.OnNext(v); }
                if ((doneL && !hasL) || (doneR && !hasR)) o.OnCompleted();
            }
            var a = RxE.Subscribe(left, x => { lock (gate) { l = x; hasL = true; Emit(); } }, e => { lock (gate) o.OnError(e); }, () => { lock (gate) { doneL = true; Emit(); } });
            var b = RxE.Subscribe(right, x => { lock (gate) { r = x; hasR = true; Emit(); } }, e => { lock (gate) o.OnError(e); }, () => { lock (gate) { doneR = true; Emit(); } });
            return new CompositeDisposable(a, b);
        });
    }
}
