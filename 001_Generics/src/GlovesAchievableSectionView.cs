/*
 * Section view that lists only unlockable gloves. When given a base view model, it builds a
 * CkgSectionViewModel over those gloves and passes it to CkgSectionView. Its injected services
 * exist only to be handed to that view model.
 */
using System.Linq;
using JetBrains.Annotations;

public class GlovesAchievableSectionView : CkgSectionView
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
        // Flattens the nested glove lists and keeps only CkgObjectUnlockable entries; the
        // purchasable ones go to GlovesPurchasableSectionView.
        var gloves = ckgManager.Gloves.SelectMany(x => x).Where(x => x is CkgObjectUnlockable).ToList();
		
        // AddContent reads ViewModel, so it is assigned here before content can be built; the
        // adapter serves as the IScriptLocalization argument.
        ViewModel = new CkgSectionViewModel(viewModel, 
                                                gloves,
                                                transactionHandler,
                                                ckgManager,
                                                bank,
                                                popupsManager,
                                                focusingCenter,
                                                resourcesLoader,
                                                scriptLocalizationAdapter,
            audioManager);
		
        // Hands the wrapping view model to the base version, which accepts any
        // OneTypeElementSectionViewModel.
        base.SetViewModel(ViewModel);
    }

    /// <summary>
    /// Cells are named GlovesAchievableCell0, GlovesAchievableCell1 and so on.
    /// </summary>
    protected override string GetNamePrefix(){ return "GlovesAchievableCell"; }
}
