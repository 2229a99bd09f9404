/// <summary>
/// Defers to the wrapped stream only while the popups stack is populated, passing along its
/// callback and delay. Otherwise it calls InvokeCallback at once and ignores the delay, so with no
/// popup open the commentary is not held back.
/// </summary>
public class AnyTimeCommentaryActivationStreamDecorator : ICommentaryActivationStream
{
    private IPopupsManager popupsManager;

    private ICommentaryActivationStream decoratedActivationStream;

    public AnyTimeCommentaryActivationStreamDecorator(IPopupsManager popupsManager,
                ICommentaryActivationStream decoratedActivationStream)
    {
        this.popupsManager = popupsManager;
        this.decoratedActivationStream = decoratedActivationStream;
    }

    protected override void SubscribeToStream(System.Action streamCallback, float delay)
    {
        if (popupsManager.IsPopupsStackPopulated)
        {
            decoratedActivationStream.ActivateStream(streamCallback, delay);
        }
        else
        {
            InvokeCallback(streamCallback);
        }
    }
}
