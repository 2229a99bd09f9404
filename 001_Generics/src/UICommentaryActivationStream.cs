/*
 * Releases a callback once the popup stack has emptied and is still empty after the delay.
 */
using System;
using UniRx;

public class UICommentaryActivationStream : ICommentaryActivationStream
{
	private IPopupsManager popupsManager;

	public UICommentaryActivationStream(IPopupsManager popupsManager)
	{
		this.popupsManager = popupsManager;
	}

	protected override void SubscribeToStream(Action streamCallback, float delay)
	{
		subscriptionDisposable = popupsManager.ActivePopupsStackPopulatedStream
			.Where(x => !x)
			.Delay(TimeSpan.FromSeconds(delay))
			.Where(x => !popupsManager.IsPopupsStackPopulated)
			.Subscribe(x =>
			{
				InvokeCallback(streamCallback);
			});
	}
}
