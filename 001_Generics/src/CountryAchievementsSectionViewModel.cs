/*
 * Presents the data source's country achievement list as a count and as per-index cell view
 * models. Each cell's ElementActivatedStream is wired into the inherited ElementActivated handler,
 * and the inherited elementActivation stream is wired into that cell's DisableElement.
 */
using UniRx;
using System.Collections.Generic;
using I2.Loc;

public class CountryAchievementsSectionViewModel : OneTypeElementSectionViewModel
{
    private readonly List<Achievement> model;
    private readonly FocusingCenter focusingCenter;
    private readonly ScriptLocalizationAdapter scriptLocalizationAdapter;
    private readonly ResourcesLoader resourcesLoader;
    private readonly IAudioManager audioManager;
    
    public CountryAchievementsSectionViewModel(OneTypeElementSectionViewModel viewModel, AchievementsDataSource achievementsDataSource, FocusingCenter focusingCenter, ScriptLocalizationAdapter scriptLocalizationAdapter, ResourcesLoader resourcesLoader, IAudioManager audioManager) : base(viewModel)
    {
        // The list is read once, at construction, and both public methods index it.
        model = achievementsDataSource.CountryAchievements;
        this.focusingCenter = focusingCenter;
        this.scriptLocalizationAdapter = scriptLocalizationAdapter;
        this.resourcesLoader = resourcesLoader;
        this.audioManager = audioManager;
    }

    public AchievementCellViewModel CellViewModel(int index)
    {
        // An index outside 0 to Count-1 throws from the list indexer. Each call creates a fresh
        // cell view model and adds two more subscriptions, so calling it twice for one index
        // leaves two cells wired to the section.
        AchievementCellViewModel countryAchievementCellViewModel = new AchievementCellViewModel(index, model[index], resourcesLoader, focusingCenter, scriptLocalizationAdapter, audioManager);
        countryAchievementCellViewModel.ElementActivatedStream.Subscribe(ElementActivated);
        elementActivation.Subscribe(countryAchievementCellViewModel.DisableElement);
        return countryAchievementCellViewModel;
    }

    public int NumberOfElements()
    {
        return model.Count;
    }
}
