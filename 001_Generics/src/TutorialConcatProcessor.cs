using System.Collections.Generic;
using System.Linq;
using UniRx;
using System;

/// <summary>
/// Tutorial concat processor.
/// </summary>
public abstract class TutorialConcatProcessor<Element, Creator> : ITutorialSimpleProcessor<Element, Creator> where Element : ITutorialStepElement<Creator>
{
    /// <summary>
    /// Process the specified elements.
    /// </summary>
    /// <returns>The process.</returns>
    /// <param name="elements">Elements.</param>
    /// <param name="getStepHandler">Get step handler.</param>
    public IObservable<Unit> Process(System.Collections.Generic.IEnumerable<Element> elements, System.Func<Element, IObservable<Unit>> getStepHandler)
    {
        // Elements run strictly one after another, each starting when the previous completes; an
        // empty sequence completes at once.
        return elements.Select(x => getStepHandler(x)).Concat().IgnoreElements();
    }
}
