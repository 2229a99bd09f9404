using System;
using UniRx;
using UnityEngine;

public interface ITutorialHierarchyRestorer
{
    IObservable<Unit> RestoreHierarchy(Transform fromRoot, Transform dimmedObject, Transform dummyObject);
}
