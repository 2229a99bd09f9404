/*
 * Lets sections fetch any ITutorialFactory by type. Each GetFactory call resolves the factory from
 * the Zenject container.
 */
using Zenject;

public class TutorialStepFactoriesContainer : ITutorialStepFactoriesContainer {

    readonly DiContainer container;

    public TutorialStepFactoriesContainer(DiContainer container) {
        this.container = container;
    }

    public T GetFactory<T>() where T : ITutorialFactory {
        return container.Resolve<T>();
    }
}
