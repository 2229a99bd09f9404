/*
 * Resolves tutorial targets from a root name and an optional part name, caching every result. The
 * first request for a root finds the root by name and caches it. It then caches each
 * TutorialElementPointer beneath it, inactive ones included, under "root/part", and recurses to
 * answer from that cache. GetReference raises the screen blocker when the object is found and
 * lowers it one frame later.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UniRx;
using UnityEngine;

public class TutorialObjectFinder : ITutorialObjectFinder
{
    private IScreenBlocker screenBlocker;
    private Dictionary<string, GameObject> referencedElements = new Dictionary<string, GameObject>();

    public TutorialObjectFinder(IScreenBlocker screenBlocker)
    {
        this.screenBlocker = screenBlocker;
    }

    public IObservable<GameObject> GetReference(string rootName, string partName = null,
        Func<TutorialElementPointer, bool> filterPredicate = null)
    {
        // The block is raised on the found value, held for a frame by DelayFrame, and released
        // before the value reaches subscribers. Each blocker call is subscribed on the spot so its
        // counter change takes effect.
        return ObservableHelpers.FromObject(() => GetReferenceToObject(rootName, partName, filterPredicate))
            .Do(_ => screenBlocker.SetUiBlocking(true).Subscribe())
            .DelayFrame(1)
            .Do(_ => screenBlocker.SetUiBlocking(false).Subscribe());
    }

    private GameObject GetReferenceToObject(string rootName, string partName,
        Func<TutorialElementPointer, bool> filterPredicate = null)
    {
        string referenceKey = BuildReferenceKey(rootName, partName);
        if (referencedElements.ContainsKey(referenceKey))
        {
            return referencedElements[referenceKey];
        }

        // The root is indexed but has no entry for this part, so the part is treated as missing
        // and the root is not rescanned. The filter predicate therefore only matters on the first
        // scan of a root.
        if (referencedElements.ContainsKey(rootName))
        {
            throw new NullReferenceException("Couldn't find reference to specified element: " + partName);
        }

        GameObject rootObject = GameObject.Find(rootName);
        if (rootObject == null)
        {
            throw new NullReferenceException("Couldn't find reference to specified object: " + rootName);
        }

        referencedElements.Add(rootName, rootObject);

        IEnumerable<TutorialElementPointer> allPointers = GetTutorialElementsPointers(filterPredicate, rootObject);
        foreach (var pointer in allPointers)
        {
            string pointerReferenceKey = BuildReferenceKey(rootName, pointer.PartName);
            GameObject pointerElement = pointer.gameObject;
            // Dictionary.Add throws if two pointers under one root share a part name.
            referencedElements.Add(pointerReferenceKey, pointerElement);
        }

        // This call passes no predicate and ends at the first check, or at the second, which
        // throws. For example, ("Shop", "Buy") caches "Shop" and "Shop/Buy", then returns the
        // latter.
        return GetReferenceToObject(rootName, partName);
    }

    private string BuildReferenceKey(string rootName, string partName = null)
    {
        // ("Shop", null) gives "Shop", which is the root's own key; ("Shop", "Buy") gives
        // "Shop/Buy".
        return partName == null ? rootName : rootName + "/" + partName;
    }

    private IEnumerable<TutorialElementPointer> GetTutorialElementsPointers(Func<TutorialElementPointer, bool> predicate,
        GameObject rootObject)
    {
        IEnumerable<TutorialElementPointer> allElements = rootObject.GetComponentsInChildren<TutorialElementPointer>(true);
        return predicate == null ? allElements : allElements.Where(predicate);
    }
}
