/*
 * Builds a view model for each level card and picks the card's state from how its level compares
 * to maxLevel. It grays every card except the one at CurrentLevel. The holder's view state is
 * wrapped in a BehaviorSubject that is exposed only as a read-only stream.
 */
using System;
using UniRx;

public class CofLevelCardsHolderViewModel
{
    public int CurrentLevel { get; private set; }
    public readonly IObservable<CofLevelCardsHolderViewState> StateStream;
    private readonly int maxLevel;
    public int MaxNumberOfCards => 5;

    public CofLevelCardsHolderViewModel(CofLevelCardsHolderModel model,
                                        CofLevelCardsHolderViewState state,
                                        int maxLevel)
    {
        CurrentLevel = model.CurrentLevel;
        this.maxLevel = maxLevel;
        StateStream = new BehaviorSubject<CofLevelCardsHolderViewState>(state);
    }

    public CofLevelCardViewModel CreateViewModelForCard(int cardLevel)
    {
        var cardState = StateForLevel(cardLevel);
        var viewModel = new CofLevelCardViewModel(new CofLevelCardModel(cardLevel, cardState), maxLevel);
        viewModel.ToggleGrayLayer(cardLevel != CurrentLevel);
        return viewModel;
    }

    private CofLevelCardState StateForLevel(int level)
    {
        if (level > maxLevel)
        {
            return CofLevelCardState.Beyond;
        }
        if (level == maxLevel)
        {
            return CofLevelCardState.Final;
        }
        // The maxLevel checks run first, so Special applies only below maxLevel. With maxLevel 10,
        // level 10 is Final, not Special. With maxLevel 12, level 10 is Special, 12 is Final, 13
        // is Beyond and 7 is General.
        return level % 5 == 0 ? CofLevelCardState.Special : CofLevelCardState.General;
    }
}
