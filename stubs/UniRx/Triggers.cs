// Stand-in for UniRx's Unity bridges (UniRx, UniRx.Triggers): UnityEvent/Button streams, the pointer-down and destroy trigger components, and disposal bound to a component's destroy.
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Rx = System.Reactive.Linq.Observable;

namespace UniRx
{
    public static class UnityEventExtensions
    {
        public static IObservable<Unit> AsObservable(this UnityEvent unityEvent) => Rx.Create<Unit>(o =>
        {
            UnityAction a = () => o.OnNext(Unit.Default);
            unityEvent.AddListener(a);
            return Disposable.Create(() => unityEvent.RemoveListener(a));
        });

        public static IObservable<T> AsObservable<T>(this UnityEvent<T> unityEvent) => Rx.Create<T>(o =>
        {
            UnityAction<T> a = o.OnNext;
            unityEvent.AddListener(a);
            return Disposable.Create(() => unityEvent.RemoveListener(a));
        });

        public static IObservable<Unit> OnClickAsObservable(this Button button) => button.onClick.AsObservable();
    }

    public static class DisposableExtensions
    {
        public static T AddTo<T>(this T disposable, Component component) where T : IDisposable
        {
            Triggers.ObservableDestroyTrigger.Of(component).AddDisposableOnDestroy(disposable);
            return disposable;
        }

        public static T AddTo<T>(this T disposable, CompositeDisposable container) where T : IDisposable
        {
            container.Add(disposable);
            return disposable;
        }
    }

    public static class ComponentObservableExtensions
    {
        public static IObservable<T> TakeUntilDestroy<T>(this IObservable<T> source, Component target) =>
            System.Reactive.Linq.Observable.TakeUntil(source, Triggers.ObservableDestroyTrigger.Of(target).OnDestroyAsObservable());
    }
}

namespace UniRx.Triggers
{
    public class ObservablePointerDownTrigger : MonoBehaviour, IPointerDownHandler
    {
        Subject<PointerEventData> onPointerDown;
        void IPointerDownHandler.OnPointerDown(PointerEventData eventData) => onPointerDown?.OnNext(eventData);
        public IObservable<PointerEventData> OnPointerDownAsObservable() => onPointerDown ?? (onPointerDown = new Subject<PointerEventData>());
        void OnDestroy() => onPointerDown?.OnCompleted();
    }

    public class ObservableDestroyTrigger : MonoBehaviour
    {
        readonly Subject<Unit> onDestroy = new Subject<Unit>();
        readonly CompositeDisposable disposables = new CompositeDisposable();
        internal static ObservableDestroyTrigger Of(Component component) =>
            component.GetComponent<ObservableDestroyTrigger>() ?? component.gameObject.AddComponent<ObservableDestroyTrigger>();
        /// <summary>
        /// A subscriber that arrives after destroy gets only completion here, not the value UniRx
        /// replays to late subscribers. TakeUntilDestroy then never cuts its source.
        /// </summary>
        public IObservable<Unit> OnDestroyAsObservable() => onDestroy;
        public void AddDisposableOnDestroy(IDisposable disposable) => disposables.Add(disposable);
        void OnDestroy()
        {
            onDestroy.OnNext(Unit.Default);
            onDestroy.OnCompleted();
            disposables.Dispose();
        }
    }

    public static class ObservableTriggerExtensions
    {
        public static IObservable<PointerEventData> OnPointerDownAsObservable(this UIBehaviour component)
        {
            var trigger = component.GetComponent<ObservablePointerDownTrigger>();
            if (trigger == null) trigger = component.gameObject.AddComponent<ObservablePointerDownTrigger>();
            return trigger.OnPointerDownAsObservable();
        }
    }
}
