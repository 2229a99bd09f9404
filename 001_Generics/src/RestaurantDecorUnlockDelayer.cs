/*
 * Sits between the decoration data source and listeners for unlocked decorations, so unlocks can
 * be held back during the tutorial. Initialize picks the mode. Once the tutorial is completed,
 * each unlock is forwarded at once. Before that, unlocks are queued and released one at a time by
 * ShowNextDecoration until the free-mode signal switches to direct forwarding.
 */
using System.Collections.Generic;
using System.Linq;
using UniRx;
using System;


public class RestaurantDecorUnlockDelayer : IRestaurantDecorDataDelayer, IRestaurantDecorDataUnlockable
{
    private RestaurantDecorsDataSource decorsDataSource;
    private readonly List<RestaurantDecorData> unlockedDecorations = new List<RestaurantDecorData>();
    private ITutorialProgress tutorialProgress;
    
    private readonly Subject<RestaurantDecorData> decorationUnlockedSubject = new Subject<RestaurantDecorData>();
    private DisposeBag disposeBag = new DisposeBag();

    [Zenject.Inject]
    public RestaurantDecorUnlockDelayer(DecorationManager decorationManager, ITutorialProgress tutorialProgress)
    {
        decorsDataSource = decorationManager.RestaurantDecorsDataSource;
        this.tutorialProgress = tutorialProgress;
    }

    public IObservable<RestaurantDecorData> DecorationUnlockedStream => decorationUnlockedSubject.AsObservable();

    /// <summary>
    /// DecorationUnlockedStream emits nothing until this runs, because the constructor subscribes
    /// to nothing.
    /// </summary>
    public void Initialize()
    {
        if (tutorialProgress.IsTutorialCompleted)
        {
            NotifyWithoutQueue();
        }
        else
        {
            disposeBag.AddDisposable(decorsDataSource.DecorationUnlockedStream
                                                     .Subscribe(QueueUnlockedDecoration));

            disposeBag.AddDisposable(tutorialProgress.TutorialFreeModeStream
                                                     .Subscribe(_ =>
                                                                    {
                                                                        NotifyWithoutQueue();
                                                                        // The bag holds both the queueing subscription and
                                                                        // this free-mode one, so clearing it stops queueing.
                                                                        // Decorations already queued stay in
                                                                        // unlockedDecorations for ShowNextDecoration.
                                                                        disposeBag.ClearDisposables();
                                                                    }));
        }
    }

    private void NotifyWithoutQueue()
    {
        decorsDataSource.DecorationUnlockedStream
                        .Subscribe(decoData => { decorationUnlockedSubject.OnNext(decoData); });
    }

    private void QueueUnlockedDecoration(RestaurantDecorData data)
    {
        unlockedDecorations.Add(data);
    }

    public void ForceShowingDecoration(int id)
    {
        // Only ids not waiting in the queue are re-added. Removing the id first lets
        // AddClaimableDecorationId pass its Contains check, so the unlock is emitted again.
        if (unlockedDecorations.All(deco => deco.Id != id))
        {
            decorsDataSource.RemoveClaimedDecorationId(id);
            decorsDataSource.AddClaimableDecorationId(id);
        }
    }

    public void ShowNextDecoration()
    {
        if (unlockedDecorations.Count == 0)
        {
            return;
        }

        // The oldest queued decoration is emitted, then removed; with an empty queue the method
        // returns without emitting.
        decorationUnlockedSubject.OnNext(unlockedDecorations[0]);

        unlockedDecorations.RemoveAt(0);
    }
}
