using System;
using System.Collections.Generic;
using UniRx;

public interface ITutorialSimpleProcessor<Element, in Creator>
{
    IObservable<Unit> Process(IEnumerable<Element> elements, Func<Element, IObservable<Unit>> getStepHandler);
}
