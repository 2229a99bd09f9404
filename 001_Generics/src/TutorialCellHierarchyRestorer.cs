/*
 * Undoes a cell pull-out. It moves the root's first child into the placeholder's slot, puts the
 * dimmed object last under the placeholder's parent, then hides the placeholder and parks it under
 * the root. Each subscription does this once and emits one value.
 */
using UniRx;
using UnityEngine;
using System;

public class TutorialCellHierarchyRestorer : ITutorialHierarchyRestorer
{
    public IObservable<Unit> RestoreHierarchy(Transform fromRoot, Transform dimmedObject, Transform dummyObject)
    {
        return Observable.Create<Unit>(observer =>
        {
            var child = fromRoot.GetChild(0);
            child.SetParent(dummyObject.parent);
            child.SetSiblingIndex(dummyObject.GetSiblingIndex());


            dimmedObject.SetParent(dummyObject.parent);
            dimmedObject.SetAsLastSibling();
            dummyObject.gameObject.SetActive(false);
            dummyObject.transform.SetParent(fromRoot);

            observer.OnNext(Unit.Default);
            observer.OnCompleted();
            return Disposable.Empty;
        });
    }
}
