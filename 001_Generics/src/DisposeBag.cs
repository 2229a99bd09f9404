/*
 * Collects disposables so they can all be disposed together; ClearDisposables disposes each in
 * order of addition and empties the list, and the finalizer calls it as well.
 */
using System.Collections.Generic;
using System;

public class DisposeBag {
    private readonly List<IDisposable> disposables;

    public bool Empty => disposables.Count > 0 ? false : true;

    public DisposeBag() {
        disposables = new List<IDisposable>();
    }

    ~DisposeBag() {
        ClearDisposables();
    }

    public void AddDisposable(IDisposable disposable) {
        disposables.Add(disposable);
    }

    public void ClearDisposables() {
        disposables.ForEach(disposable => disposable.Dispose());
        disposables.Clear();
    }
}
