/*
 * Adapts a level card model for the view, exposing its label text, state and special flag. It
 * pushes gray-layer visibility through a BehaviorSubject that starts at true.
 */
using System;
using UniRx;

public class CofLevelCardViewModel
{
    private readonly CofLevelCardModel levelCardModel;
    private readonly int maxLevel;
    private readonly BehaviorSubject<bool> grayLayerActiveSubject = new BehaviorSubject<bool>(true);

    public CofLevelCardViewModel(CofLevelCardModel levelCardModel, int maxLevel)
    {
        this.levelCardModel = levelCardModel;
        this.maxLevel = maxLevel;
    }

    /// <summary>
    /// Levels at or above maxLevel show no number, so level 10 with maxLevel 10 gives an empty
    /// label.
    /// </summary>
    public string LevelString => levelCardModel.Level < maxLevel ? levelCardModel.Level.ToString() : string.Empty;
    public CofLevelCardState State => levelCardModel.State;
    public bool IsSpecial => State.Equals(CofLevelCardState.Special);
    public IObservable<bool> GrayLayerActiveStream => grayLayerActiveSubject.AsObservable();

    public void ToggleGrayLayer(bool active)
    {
        grayLayerActiveSubject.OnNext(active);
    }
}
