/*
 * Builds the general achievements section. It wraps the given view model in a
 * GeneralAchievementSectionViewModel, then instantiates one cell prefab per general achievement
 * and binds its AchievementCellView. Each cell's focus and show-fully requests are forwarded into
 * the base section's subjects. Injection must run before SetViewModel, which builds the wrapped
 * view model from the injected services.
 */
using Zenject;
using UniRx;
using UnityEngine;

public class GeneralAchievementSectionView : OneTypeElementSectionView
{
    public GeneralAchievementSectionViewModel ViewModel { get; private set; }

    private AchievementsDataSource achievementsDataSource;
    private FocusingCenter focusingCenter;
    private ScriptLocalizationAdapter scriptLocalizationAdapter;
    private ResourcesLoader resourcesLoader;
    private IAudioManager audioManager;
    private DiContainer diContainer;

    /// <summary>
    /// Zenject calls this through [Inject], and the achievement manager is used only to reach its
    /// AchievementsDataSource.
    /// </summary>
    [Inject]
    public void ConstructWithInjection(AchievementManager achievementsManager, FocusingCenter focusingCenter, ScriptLocalizationAdapter scriptLocalizationAdapter, ResourcesLoader resourcesLoader, IAudioManager audioManager, DiContainer diContainer)
    {
        achievementsDataSource = achievementsManager.AchievementsDataSource;
        this.focusingCenter = focusingCenter;
        this.scriptLocalizationAdapter = scriptLocalizationAdapter;
        this.resourcesLoader = resourcesLoader;
        this.audioManager = audioManager;
        this.diContainer = diContainer;
    }

    public override void SetViewModel(OneTypeElementSectionViewModel viewModel)
    {
        // ViewModel is assigned before the base call, so it is already set whenever AddContent or
        // InstantiateElement reads it.
        ViewModel = new GeneralAchievementSectionViewModel(viewModel, achievementsDataSource, focusingCenter, scriptLocalizationAdapter, resourcesLoader, audioManager);
        base.SetViewModel(viewModel);
    }

    protected override void AddContent()
    {
        // The count comes from the general achievement list, so an empty list creates no cells.
        for (int i = 0; i < ViewModel.NumberOfElements(); i++)
        {
            InstantiateElement(i);
        }
    }

    protected override void InstantiateElement(int elementId)
    {
        // The cell view model is created before the prefab and before the component check. Its
        // activation subscriptions therefore exist even when the prefab lacks AchievementCellView.
        AchievementCellViewModel cellViewModel = ViewModel.CellViewModel(elementId);

        // Instantiating through the container lets the prefab's injected members be filled, and
        // the instance is parented under this section.
        GameObject element = (GameObject)diContainer.InstantiatePrefab(elementPrefab, gameObject.transform);

        // Gives names such as GeneralAchievementCell7 for elementId 7.
        element.name = string.Concat(GetNamePrefix(), elementId);

        AchievementCellView cellView = element.GetComponent<AchievementCellView>();
        if (cellView != null)
        {
            cellView.SetViewModel(cellViewModel);
            cellView.ElementToShowFullyIfPartiallyHiddenStream.Subscribe(elementToShowFullyIfPartiallyHiddenSubject);
            // Only values are forwarded for focus, whereas the show-fully stream above is
            // subscribed with the subject itself and so also passes completion and errors.
            cellView.ElementToFocusStream.Subscribe(elementToFocusSubject.OnNext);
        }
        else
        {
            // The unbound instance stays in the hierarchy, and only an error is logged.
            Debug.LogError(string.Format("Section element {0} does not have Section Element View or One Type Element Section View component. Add it!", element.name));
        }
    }

    protected override string GetNamePrefix()
    {
        return "GeneralAchievementCell";
    }
}
