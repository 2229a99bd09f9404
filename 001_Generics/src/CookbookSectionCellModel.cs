/// <summary>
/// Serves one cookbook cell's title, description, icon paths, current country and three bonus
/// values. Each getter reads through the manager's cookbook model on every access, so the values
/// reflect that model at read time. Index is the only value this class stores. The bonus getters
/// call the model's bonus methods on each read.
/// </summary>
public class CookbookSectionCellModel
{
    #region High-level

    private CKGManager ckgManager;

    public CookbookSectionCellModel(int index, CKGManager ckgManager)
    {
        Index = index;
        this.ckgManager = ckgManager;
    }

    #endregion
    #region Init

    public int Index { get; private set; }
    public string Title { get { return ckgManager.CookbookModel.Title; } }
    public string Description { get { return ckgManager.CookbookModel.Description; } }
    public string CookbookIconPath { get { return ckgManager.CookbookModel.CookbookIconPath; } }
    public Country CurrentCountry { get { return ckgManager.CookbookModel.CurrentCountry; } }
    public string CurrentCountryIconPath { get { return ckgManager.CookbookModel.CurrentCountryIconPath; } }

    public double BonusOnlineInvestments { get { return ckgManager.CookbookModel.OnlineInvestmentsBonus(); } }
    public double BonusOfflineInvestments { get { return ckgManager.CookbookModel.OfflineInvestmentsBonus(); } }
    public double BonusChopValue { get { return ckgManager.CookbookModel.ChopValueBonus(); } }

    #endregion
}
