/*
 * Section view that lists only unlockable hats. Given a base view model, it selects those hats
 * from the manager, wraps them in a CkgSectionViewModel and passes that to CkgSectionView. The
 * injected services are stored only to be forwarded to that view model.
 */
using System.Linq;
using JetBrains.Annotations;

public class HatsAchievableSectionView : CkgSectionView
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
        // Flattens the nested hat lists and keeps only CkgObjectUnlockable entries, leaving
        // purchasable hats to HatsPurchasableSectionView.
        var hats = ckgManager.Hats.SelectMany(x => x).Where(x => x is CkgObjectUnlockable).ToList();
		
        // Assigned before content is built, because AddContent reads ViewModel for the count and
        // for each cell; the adapter fills the IScriptLocalization parameter.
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
		
        // Forwards the wrapper to the base version, which takes any
        // OneTypeElementSectionViewModel.
        base.SetViewModel(ViewModel);
    }

    /// <summary>
    /// Cells are named HatsAchievableCell0, HatsAchievableCell1 and so on.
    /// </summary>
    protected override string GetNamePrefix() { return "HatsAchievableCell"; }
}
