/*
 * Feeds the claim view a fixed list of bonus items so it can be shown without live data. On Start,
 * InitializeTests builds a view model in the Visible state from that list and binds it through the
 * inherited SetViewModel.
 */
using System.Collections.Generic;

public class CofClaimViewTests : CofClaimView
{
    /// <summary>
    /// Ten entries made of the same five names, in the same order, twice; together they cover the
    /// Other, Investment and Puzzle types, and every entry passes null as its second argument and
    /// "1" as its third.
    /// </summary>
    private readonly List<CofBonusItemModel> items = new List<CofBonusItemModel>
    {
        new CofBonusItemModel(
            "Boiling Coins",     
            null,
            "1",
            CofBonusItemType.Other,
            string.Empty),
        new CofBonusItemModel(
            "Investment Income", 
            null,
            "1",
            CofBonusItemType.Other,
            string.Empty),
        new CofBonusItemModel(
            "Investment",        
            null,
            "1",
            CofBonusItemType.Investment,
            string.Empty),
        new CofBonusItemModel(
            "Pet puzzle",        
            null,
            "1",
            CofBonusItemType.Puzzle,
            string.Empty),
        new CofBonusItemModel(
            "City puzzle",       
            null,
            "1",
            CofBonusItemType.Puzzle,
            string.Empty),
        new CofBonusItemModel(
            "Boiling Coins",     
            null,
            "1",
            CofBonusItemType.Other,
            string.Empty),
        new CofBonusItemModel(
            "Investment Income", 
            null,
            "1",
            CofBonusItemType.Other,
            string.Empty),
        new CofBonusItemModel(
            "Investment",        
            null,
            "1",
            CofBonusItemType.Investment,
            string.Empty),
        new CofBonusItemModel(
            "Pet puzzle",        
            null,
            "1",
            CofBonusItemType.Puzzle,
            string.Empty),
        new CofBonusItemModel(
            "City puzzle",       
            null,
            "1",
            CofBonusItemType.Puzzle,
            string.Empty)
    };

    void Start()
    {
        this.InitializeTests(items.Count);
    }

    private void InitializeTests(int itemsCount)
    {
        // The model is stored in the inherited ViewModel property and then passed to SetViewModel,
        // so both refer to the same instance.
        ViewModel = new CofClaimViewModel(CofClaimViewState.Visible, items);
        this.SetViewModel(ViewModel);
    }
}
