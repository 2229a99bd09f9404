// Stand-in for UniRx's Unity bridges (UniRx, UniRx.Triggers): UnityEvent/Button streams and the pointer-down trigger component.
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
