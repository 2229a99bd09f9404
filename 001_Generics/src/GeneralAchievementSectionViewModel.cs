/*
 * Presents the data source's general achievement list as a count and as per-index cell view
 * models. Each cell's ElementActivatedStream is wired into the inherited ElementActivated handler,
 * and the inherited elementActivation stream is wired into that cell's DisableElement.
 */
using UniRx;
using System.Collections.Generic;
using I2.Loc;

public class GeneralAchievementSectionViewModel : OneTypeElementSectionViewModel
{
    private readonly List<Achievement> model;
    private readonly FocusingCenter focusingCenter;
    private readonly ScriptLocalizationAdapter scriptLocalizationAdapter;
    private readonly ResourcesLoader resourcesLoader;
    private readonly IAudioManager audioManager;
    
    public GeneralAchievementSectionViewModel(OneTypeElementSectionViewModel viewModel, AchievementsDataSource achievementsDataSource, FocusingCenter focusingCenter, ScriptLocalizationAdapter scriptLocalizationAdapter, ResourcesLoader resourcesLoader, IAudioManager audioManager) : base(viewModel)
    {
        // Read once here; both public methods index this list.
        model = achievementsDataSource.GeneralAchievements;
        this.scriptLocalizationAdapter = scriptLocalizationAdapter;
        this.resourcesLoader = resourcesLoader;
        this.focusingCenter = focusingCenter;
        this.audioManager = audioManager;
    }

    public AchievementCellViewModel CellViewModel(int index)
    {
        // An index outside 0 to Count-1 throws from the list indexer. Each call makes a fresh cell
        // view model and adds two more subscriptions, so repeated calls for one index leave
        // several cells wired in.
        AchievementCellViewModel cellViewModel = new AchievementCellViewModel(index, model[index], resourcesLoader, focusingCenter, scriptLocalizationAdapter, audioManager);
        cellViewModel.ElementActivatedStream.Subscribe(ElementActivated);
        elementActivation.Subscribe(cellViewModel.DisableElement);
        return cellViewModel;
    }

    public int NumberOfElements()
    {
        return model.Count;
    }
}
