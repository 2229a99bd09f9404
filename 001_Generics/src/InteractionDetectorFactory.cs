/*
 * Lets Zenject build interaction detectors. The empty Factory subclass is the injectable type, and
 * the implementation returns a new MobileInteractionDetector on each Create, passing the injected
 * update broadcaster.
 */
using Zenject;

public class InteractionDetectorFactory : Factory<IInteractionDetector> {}

public class InteractionDetectorFactoryImplementation : IFactory<IInteractionDetector>
{
    private IUpdateBroadcaster   updateBroadcaster;

    public InteractionDetectorFactoryImplementation(IUpdateBroadcaster updateBroadcaster)
    {
        this.updateBroadcaster = updateBroadcaster;
    }

    public IInteractionDetector Create()
    {
        return new MobileInteractionDetector(updateBroadcaster);
    }
}
