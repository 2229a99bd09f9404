using System;
using UniRx;

public interface IRestorationManager
{
    int RestorationsTotalCount { get; }
    double CurrentRestorationBonus { get; }
    IObservable<Unit> RestorationStream { get; }

    void TryToRestoreWithStars();
    /// <summary>
    /// When startOver is left out, it is true.
    /// </summary>
    void Restore(bool startOver = true);
}
