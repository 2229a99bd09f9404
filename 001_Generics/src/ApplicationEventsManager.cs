/*
 * Turns Unity's focus, pause and quit callbacks into UniRx streams. Focus and pause both feed one
 * focus stream through the shared gameActive flag, so a value is emitted only when that flag
 * changes, and a lost focus followed by a pause gives one false. Quit emits a single Unit.
 */
using System;
using UniRx;
using UnityEngine;

public class ApplicationEventsManager : MonoBehaviour, IApplicationEventsManager {
    
    public IObservable<bool> ApplicationFocusStream => applicationFocusSubject.AsObservable();
    public IObservable<Unit> ApplicationQuitStream => applicationQuitSubject.AsObservable();
    
    private bool gameActive = true;
    private readonly Subject<bool> applicationFocusSubject = new Subject<bool>();
    private readonly Subject<Unit> applicationQuitSubject = new Subject<Unit>();

    protected void OnApplicationFocus(bool isFocused)
    {
        if (gameActive != isFocused)
        {
            gameActive = isFocused;
            applicationFocusSubject.OnNext(isFocused);
        }
    }
    void OnApplicationPause(bool isPaused)
    {
        // A pause of true means inactive, so the negated value is compared with gameActive and
        // then emitted.
        if (gameActive != !isPaused)
        {
            gameActive = !isPaused;
            applicationFocusSubject.OnNext(!isPaused);
        }
    }
    protected void OnApplicationQuit()
    {
        applicationQuitSubject.OnNext(Unit.Default);
    }
}
