/*
 * On Start, binds the level cards holder view to a Visible view model built from a holder model of
 * 1 and the value 99.
 */
using UniRx;
using UnityEngine;
using UnityEngine.UI;

public class CofLevelCardsHolderViewTests : CofLevelCardsHolderView
{
    void Start()
    {
        SetViewModel(new CofLevelCardsHolderViewModel(new CofLevelCardsHolderModel(1),
                                                      CofLevelCardsHolderViewState.Visible,
                                                      99));
    }
}
