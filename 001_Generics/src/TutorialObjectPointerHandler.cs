/*
 * Produces the screen-space position of a GameObject as a one-value observable for the chef to
 * point at.
 */
using UniRx;
using UnityEngine;
using System;

public class TutorialObjectPointerHandler
{
    public IObservable<Vector2> GetPointPosition(GameObject objectToPoint)
    {
        return Observable.Create<Vector2>(observer =>
            {
                Vector2 targetPoint;

                var targetRect = objectToPoint.GetComponent<RectTransform>() ;
                if (targetRect != null)
                {
                    // Objects with a RectTransform are projected through the parent Canvas's
                    // worldCamera, others through Camera.main. The position is computed anew on
                    // each subscription, so it is read at subscribe time.
                    var canvasCamera = objectToPoint.GetComponentInParent<Canvas>().worldCamera;
                    targetPoint = canvasCamera.WorldToScreenPoint(targetRect.position);
                }
                else
                {
                    targetPoint = Camera.main.WorldToScreenPoint(objectToPoint.transform.position);
                }

                observer.OnNext(targetPoint);
                observer.OnCompleted();
                return Disposable.Empty;
            });
    }
}
