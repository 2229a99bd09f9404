/*
 * Base for gates that hold back a commentary callback until some event; each instance keeps at
 * most one pending subscription.
 */
using System;
using UnityEngine;

public abstract class ICommentaryActivationStream
{
	protected IDisposable subscriptionDisposable;

	public void ActivateStream(Action streamCallback, float delay = .2f)
	{
		// A newer request replaces any callback still pending on this instance.
		ClearSubscription();

		SubscribeToStream(streamCallback, delay);
	}

	protected abstract void SubscribeToStream(Action streamCallback, float delay);

	public void InvokeCallback(Action callback)
	{
		ClearSubscription();

		callback();
	}

	public void ClearSubscription()
	{ 
		if (subscriptionDisposable != null)
			subscriptionDisposable.Dispose();
	}
}
