using System.Collections.Generic;
using System.Linq;
using UniRx;
using System;

/// <summary>
/// Processor interface abstraction giving interface specification.
/// </summary>
/// <typeparam name="Element">Specific element that implements TutorialStepElement.</typeparam>
public interface ITutorialPrioritizedProcessor<Element, in Creator>
{
    /// <summary>
    /// Process the specified elements.
    /// </summary>
    /// <returns>The process.</returns>
    /// <param name="elements">Elements.</param>
    /// <param name="getStepHandler">Get step handler.</param>
    IObservable<Unit> Process(IEnumerable<System.Tuple<int, Element>> elements, System.Func<Element, IObservable<Unit>> getStepHandler);
}

/// <summary>
/// Tutorial prioritized processor.
/// </summary>
public abstract class TutorialPrioritizedProcessor<Element, Creator> : ITutorialPrioritizedProcessor<Element, Creator> where Element : ITutorialStepElement<Creator>
{
    /// <summary>
    /// Process the specified elements.
    /// </summary>
    /// <returns>The process.</returns>
    /// <param name="elements">Elements.</param>
    /// <param name="getStepHandler">Get step handler.</param>
    public IObservable<Unit> Process(System.Collections.Generic.IEnumerable<System.Tuple<int, Element>> elements,
        System.Func<Element, IObservable<Unit>> getStepHandler)
    {
        // Handlers are grouped by priority and run from the highest group down; within a group
        // they run in parallel through Merge. Concat starts a group only after the previous one
        // completes, so a handler that never completes blocks every lower priority. For example,
        // priorities 5, 5 and 2 run both 5s together, then the 2.
        return elements.Select(element => new System.Tuple<int, IObservable<Unit>>(element.Item1, getStepHandler(element.Item2)))
        .GroupBy(element => element.Item1, element => element.Item2)
        .OrderByDescending(prioritizedHandlersGrouping => prioritizedHandlersGrouping.Key)
        .Select(handlersWithSamePriority => handlersWithSamePriority.AsEnumerable())
        .Select(handlersWithSamePriority => Observable.Merge(handlersWithSamePriority).IgnoreElements())
        .Concat()
        .IgnoreElements();
    }
}
