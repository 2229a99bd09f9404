using System;
using UniRx;
using UnityEngine;

public interface ITutorialScreenDimmer
{
    IObservable<Unit> DimmWithTarget(GameObject target, float targetAlpha);

    IObservable<Unit> DimmWhole(float targetAlpha);

    IObservable<Unit> RestoreFromDimm();

    void SetHierarchyRestorer(ITutorialHierarchyRestorer tutorialHierarchyRestorer);
}
