/*
 * Lets code raise puzzle element unlocks by hand: each UnlockPuzzleElement call emits its id to
 * every subscriber of the read-only MockedPuzzleElementUnlockStream.
 */
using UniRx;
using UnityEngine;
using System;

public class CofPuzzleElementUnlockMocker : MonoBehaviour
{
    private readonly Subject<int> mockedPuzzleElementUnlockSubject = new Subject<int>();

    public IObservable<int> MockedPuzzleElementUnlockStream
    {
        get { return mockedPuzzleElementUnlockSubject.AsObservable(); }
    }

    public void UnlockPuzzleElement(int puzzleId)
    {
        mockedPuzzleElementUnlockSubject.OnNext(puzzleId);
    }
}
