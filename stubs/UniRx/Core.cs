// Stand-in for UniRx's Unit, disposables, subjects and ReactiveProperty (UniRx): thin wrappers over System.Reactive.
using System;
using System.Collections.Generic;
using RxD = System.Reactive.Disposables;
using RxS = System.Reactive.Subjects;

namespace UniRx
{
    [Serializable]
    public struct Unit : IEquatable<Unit>
    {
        public static readonly Unit Default = new Unit();
        public bool Equals(Unit other) => true;
        public override bool Equals(object obj) => obj is Unit;
        public override int GetHashCode() => 0;
        public override string ToString() => "()";
        public static bool operator ==(Unit a, Unit b) => true;
        public static bool operator !=(Unit a, Unit b) => false;
    }

    public static class Disposable
    {
        public static readonly IDisposable Empty = RxD.Disposable.Empty;
        public static IDisposable Create(Action dispose) => RxD.Disposable.Create(dispose);
    }

    public sealed class CompositeDisposable : IDisposable
    {
        readonly RxD.CompositeDisposable d;
        public CompositeDisposable(params IDisposable[] disposables) { d = new RxD.CompositeDisposable(disposables); }
        public void Add(IDisposable item) => d.Add(item);
        public void Clear() => d.Clear();
        public void Dispose() => d.Dispose();
    }

    public abstract class SubjectBase<T> : IObserver<T>, IObservable<T>, IDisposable
    {
        internal readonly RxS.SubjectBase<T> S;
        internal SubjectBase(RxS.SubjectBase<T> s) { S = s; }
        public void OnNext(T value) => S.OnNext(value);
        public void OnError(Exception error) => S.OnError(error);
        public void OnCompleted() => S.OnCompleted();
        public IDisposable Subscribe(IObserver<T> observer) => S.Subscribe(observer);
        public void Dispose() => S.Dispose();
    }

    public sealed class Subject<T> : SubjectBase<T> { public Subject() : base(new RxS.Subject<T>()) { } }

    public sealed class ReplaySubject<T> : SubjectBase<T>
    {
        public ReplaySubject() : base(new RxS.ReplaySubject<T>()) { }
        public ReplaySubject(int bufferSize) : base(new RxS.ReplaySubject<T>(bufferSize)) { }
    }

    public sealed class BehaviorSubject<T> : SubjectBase<T>
    {
        public BehaviorSubject(T defaultValue) : base(new RxS.BehaviorSubject<T>(defaultValue)) { }
        public T Value => ((RxS.BehaviorSubject<T>)S).Value;
    }

    public class ReactiveProperty<T> : IObservable<T>, IDisposable
    {
        readonly RxS.BehaviorSubject<T> s;
        public ReactiveProperty() : this(default(T)) { }
        public ReactiveProperty(T initialValue) { s = new RxS.BehaviorSubject<T>(initialValue); }
        public T Value
        {
            get => s.Value;
            set { if (!EqualityComparer<T>.Default.Equals(s.Value, value)) s.OnNext(value); }
        }
        public void SetValueAndForceNotify(T value) => s.OnNext(value);
        public IDisposable Subscribe(IObserver<T> observer) => s.Subscribe(observer);
        public void Dispose() => s.OnCompleted();
    }
}
