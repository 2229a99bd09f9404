/*
 * Releases a pending callback on the next WhatCookingFinishStream event, ignoring the delay
 * argument.
 */
using System;
using UniRx;

public class WhatsCookingCommentaryActivationStream : ICommentaryActivationStream
{
	private IWhatsCookingManager whatsCookingManager;

	public WhatsCookingCommentaryActivationStream(IWhatsCookingManager whatsCookingManager)
	{
		this.whatsCookingManager = whatsCookingManager;

	}

	protected override void SubscribeToStream(Action streamCallback, float delay)
	{
		subscriptionDisposable = whatsCookingManager.WhatCookingFinishStream.Subscribe(x =>
		{
			// InvokeCallback disposes the subscription first, so the callback runs once.
			InvokeCallback(streamCallback);
		});
	}
}
