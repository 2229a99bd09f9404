using System;
using System.Collections;

public static class IEnumeratorExtensions
{
    /// <summary>
    /// Runs the action once if the condition does not hold yet, then waits frame by frame until it holds.
    /// </summary>
    public static IEnumerator WaitAsyncForCondition(Func<bool> condition, Action action)
    {
        if (condition())
        {
            yield break;
        }

        action();
        while (!condition())
        {
            yield return null;
        }
    }
}
