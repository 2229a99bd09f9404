/*
 * Builds the country achievements section. It wraps the view model it is given in a
 * CountryAchievementsSectionViewModel, then creates one prefab instance per country achievement
 * and binds each AchievementCellView to its cell view model. Each cell's focus requests and
 * show-fully requests are forwarded into the base section's subjects. The injection method must
 * run before SetViewModel, because the wrapped view model is built from the injected services.
 */
using Zenject;
using UniRx;
using UnityEngine;

public class CountryAchievementsSectionView : OneTypeElementSectionView
{
    public CountryAchievementsSectionViewModel ViewModel { get; private set; }

    private AchievementsDataSource achievementsDataSource;
    private FocusingCenter focusingCenter;
    private ScriptLocalizationAdapter scriptLocalizationAdapter;
    private ResourcesLoader resourcesLoader;
    private IAudioManager audioManager;
    private DiContainer diContainer;

    /// <summary>
    /// Zenject calls this because of [Inject]. Only the manager's AchievementsDataSource is kept,
    /// not the manager itself.
    /// </summary>
    [Inject]
    public void ConstructWithInjection(AchievementManager achievementsManager, FocusingCenter focusingCenter, ScriptLocalizationAdapter scriptLocalizationAdapter, ResourcesLoader resourcesLoader, IAudioManager audioManager, DiContainer diContainer)
    {
        achievementsDataSource = achievementsManager.AchievementsDataSource;
        this.focusingCenter = focusingCenter;
        this.scriptLocalizationAdapter = scriptLocalizationAdapter;
        this.resourcesLoader = resourcesLoader;
        this.diContainer = diContainer;
        this.audioManager = audioManager;
    }

    public override void SetViewModel(OneTypeElementSectionViewModel viewModel)
    {
        // ViewModel is assigned before the base call, so AddContent and InstantiateElement, which
        // read it, find it set whenever they run. The base still receives the original, unwrapped
        // view model.
        ViewModel = new CountryAchievementsSectionViewModel(viewModel, achievementsDataSource, focusingCenter, scriptLocalizationAdapter, resourcesLoader, audioManager);
        base.SetViewModel(viewModel);
    }

    protected override void AddContent()
    {
        // The count is the country achievement list's size, so an empty list creates no cells.
        for (int i = 0; i < ViewModel.NumberOfElements(); i++)
        {
            InstantiateElement(i);
        }
    }

    protected override void InstantiateElement(int elementId)
    {
        // Instantiating through the container lets the prefab's injected members be filled, and
        // the new instance is parented under this section.
        GameObject element = (GameObject)diContainer.InstantiatePrefab(elementPrefab, gameObject.transform);

        // Gives names such as CountryAchievementCell3 for elementId 3.
        element.name = string.Concat(GetNamePrefix(), elementId);

        AchievementCellView achievementView = element.GetComponent<AchievementCellView>();
        if (achievementView != null)
        {
            // The cell view model is requested only after the component is found. A prefab without
            // AchievementCellView therefore gets no cell view model and adds no activation
            // subscriptions.
            achievementView.SetViewModel(ViewModel.CellViewModel(elementId));
            // Subscribing the subject itself forwards completion and errors as well as values,
            // while the focus stream below forwards only values through OnNext.
            achievementView.ElementToShowFullyIfPartiallyHiddenStream.Subscribe(elementToShowFullyIfPartiallyHiddenSubject);
            achievementView.ElementToFocusStream.Subscribe(elementToFocusSubject.OnNext);
        }
        else
        {
            // The instance stays in the hierarchy and is not bound; only an error is logged.
            Debug.LogError(string.Format("Section element {0} does not have Section Element View or One Type Element Section View component. Add it!", element.name));
        }
    }

    protected override string GetNamePrefix()
    {
        return "CountryAchievementCell";
    }
}
