using System;
using UnityEngine;

public interface ITutorialObjectFinder
{
    /// <summary>
    /// Only rootName is required; partName and filterPredicate are null when left out.
    /// </summary>
    IObservable<GameObject> GetReference(string rootName, string partName = null,
        Func<TutorialElementPointer, bool> filterPredicate = null);
}
