/*
 * Section view that lists only purchasable hats. When given a base view model, it filters the
 * manager's hat lists, wraps the result in a CkgSectionViewModel and hands that to CkgSectionView.
 * The injected services exist only to be forwarded to that view model.
 */
using System.Linq;
using JetBrains.Annotations;

public class HatsPurchasableSectionView : CkgSectionView
{
    private ITransactionHandler transactionHandler;
    private ICKGManager ckgManager;
    private IBank bank;
    private IPopupsManager popupsManager;
    private FocusingCenter focusingCenter;
    private IResourcesLoader resourcesLoader;
    private ScriptLocalizationAdapter scriptLocalizationAdapter;
    private IAudioManager audioManager;
    
    [Zenject.Inject]
    public void ConstructWithInjection(ITransactionHandler transactionHandler, ICKGManager ckgManager, IBank bank, IPopupsManager popupsManager, FocusingCenter focusingCenter, IResourcesLoader resourcesLoader, ScriptLocalizationAdapter scriptLocalizationAdapter, IAudioManager audioManager)
    {
        this.transactionHandler = transactionHandler;
        this.ckgManager = ckgManager;
        this.bank = bank;
        this.popupsManager = popupsManager;
        this.focusingCenter = focusingCenter;
        this.resourcesLoader = resourcesLoader;
        this.scriptLocalizationAdapter = scriptLocalizationAdapter;
        this.audioManager = audioManager;
    }
    
    public override void SetViewModel(OneTypeElementSectionViewModel viewModel)
    {
        // Flattens the nested hat lists and keeps only CkgObjectPurchasable entries; unlockable
        // hats are shown by HatsAchievableSectionView.
        var hats = ckgManager.Hats.SelectMany(x => x).Where(x => x is CkgObjectPurchasable).ToList();
		
        // ViewModel has to be assigned before content is built, since AddContent reads it; the
        // localization adapter fills the IScriptLocalization parameter.
        ViewModel = new CkgSectionViewModel(viewModel, 
                                                hats,
                                                transactionHandler,
                                                ckgManager,
                                                bank,
                                                popupsManager,
                                                focusingCenter,
                                                resourcesLoader,
                                                scriptLocalizationAdapter, 
                                                audioManager);
		
        // Passes the wrapper on as the OneTypeElementSectionViewModel the base version expects.
        base.SetViewModel(ViewModel);
    }

    /// <summary>
    /// Cells are named HatsPurchasableCell0, HatsPurchasableCell1 and so on.
    /// </summary>
    protected override string GetNamePrefix() { return "HatsPurchasableCell"; }
}
