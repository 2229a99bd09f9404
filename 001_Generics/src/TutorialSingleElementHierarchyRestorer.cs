/*
 * Puts the dimmed object back at the placeholder's parent and index, then hides the placeholder
 * and parks it under fromRoot. Each subscription emits one value.
 */
using UniRx;
using UnityEngine;
using System;

public class TutorialSingleElementHierarchyRestorer : ITutorialHierarchyRestorer
{
    public IObservable<Unit> RestoreHierarchy(Transform fromRoot, Transform dimmedObject, Transform dummyObject)
    {
        return Observable.Create<Unit>(observer =>
        {
            dimmedObject.SetParent(dummyObject.parent);
            // The target takes the placeholder's index and pushes it one later. Once the
            // placeholder leaves, the original order is back.
            dimmedObject.SetSiblingIndex(dummyObject.GetSiblingIndex());

            dummyObject.gameObject.SetActive(false);
            dummyObject.transform.SetParent(fromRoot);

            observer.OnNext(Unit.Default);
            observer.OnCompleted();
            return Disposable.Empty;
        });
    }
}
