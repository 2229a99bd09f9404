/*
 * Registers the tutorial step factories and a container that serves them. Requirement, extra and
 * condition factories are each bound as single instances created when the container initializes. A
 * step factories container is then bound and receives the dependency container itself. The facade
 * installer runs this through the static Install call.
 */
using Zenject;

/// <summary>
/// Deriving from Installer&lt;T&gt; provides the static Install(container) method that the facade
/// installer calls.
/// </summary>
public class TutorialFactoryInstaller : Installer<TutorialFactoryInstaller>
{
    public override void InstallBindings()
    {
        // The groups only add bindings. Their order does not change which instances are built,
        // because creation happens when the container initializes.
        BindRequirements();
        BindExtras();
        BindConditions();

        // WithArguments passes the dependency container itself to the
        // TutorialStepFactoriesContainer constructor as an extra argument.
        Container.Bind<ITutorialStepFactoriesContainer>().To<TutorialStepFactoriesContainer>().AsSingle().WithArguments(Container).NonLazy();
    }

    private void BindRequirements()
    {
        Container.Bind<TutorialFocusItemRequirementFactory>().AsSingle().NonLazy();
        Container.Bind<TutorialCloseAllPopupsRequirementFactory>().AsSingle().NonLazy();
        Container.Bind<TutorialDecorationShowRequirementFactory>().AsSingle().NonLazy();
        Container.Bind<TutorialCommentaryRequirementFactory>().AsSingle().NonLazy();
        Container.Bind<TutorialMoneyRequirementFactory>().AsSingle().NonLazy();
        Container.Bind<TutorialPopupShowRequirementFactory>().AsSingle().NonLazy();
        Container.Bind<TutorialMenuCardOpenRequirementFactory>().AsSingle().NonLazy();
        Container.Bind<TutorialCellExpandRequirementFactory>().AsSingle().NonLazy();
        Container.Bind<TutorialInputOnBlockerConditionFactory>().AsSingle().NonLazy();
        Container.Bind<TutorialWhatsCookingVisibleRequirementFactory>().AsSingle().NonLazy();
        Container.Bind<TutorialTriggerUIRequirementFactory>().AsSingle().NonLazy();
        Container.Bind<TutorialTimerPausedRequirementFactory>().AsSingle().NonLazy();
    }

    private void BindExtras()
    {
        Container.Bind<TutorialAnimationExtraFactory>().AsSingle().NonLazy();
        Container.Bind<TutorialChefExtraFactory>().AsSingle().NonLazy();
        Container.Bind<TutorialPopupExtraFactory>().AsSingle().NonLazy();
        Container.Bind<TutorialScreenDimmerExtraFactory>().AsSingle().NonLazy();
    }

    private void BindConditions()
    {
        Container.Bind<TutorialPressPopupButtonConditionFactory>().AsSingle().NonLazy();
        Container.Bind<TutorialMissionProgressConditionFactory>().AsSingle().NonLazy();
        Container.Bind<TutorialMissionClaimedConditionFactory>().AsSingle().NonLazy();
        Container.Bind<TutorialMenuCardOpenConditionFactory>().AsSingle().NonLazy();
        Container.Bind<TutorialCellExpandConditionFactory>().AsSingle().NonLazy();
        Container.Bind<TutorialWhatsCookingActiveConditionFactory>().AsSingle().NonLazy();
        Container.Bind<TutorialCustomizeChefCloseConditionFactory>().AsSingle().NonLazy();
        Container.Bind<TutorialPopupCloseConditionFactory>().AsSingle().NonLazy();
        Container.Bind<TutorialWaitForModifierOverConditionFactory>().AsSingle().NonLazy();
        Container.Bind<TutorialTransactionOverConditionFactory>().AsSingle().NonLazy();
    }
}
