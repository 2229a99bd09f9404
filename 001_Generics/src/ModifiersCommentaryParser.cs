/*
 * Schedules a random line from the injected array whenever an added modifier passes
 * subscribeCondition, releasing it through the activation stream.
 */
using System;
using UniRx;

public class ModifiersCommentaryParser : ICommentaryParser
{
	private Subject<string> parsedCommentarySubject = new Subject<string>();
	private ICommentaryActivationStream commentaryActivationStream;
	private readonly string[] commentaries;
	private Func<Modifier, bool> subscribeCondition;

	public ModifiersCommentaryParser(IModifiersManager modifiersManager,
		ICommentaryActivationStream commentaryActivationStream, string[] commentaries, 
		Func<Modifier, bool> subscribeCondition)
	{
		this.subscribeCondition = subscribeCondition;
		this.commentaryActivationStream = commentaryActivationStream;
		this.commentaries = commentaries;

		modifiersManager.ModifierAddStream.Where(IsCommentAvailable).Subscribe(_ => 
		{
			commentaryActivationStream.ActivateStream(PrepareCommentary);
		});
	}

	public IObservable<string> ParsedCommentaryStream => parsedCommentarySubject.AsObservable();

	private bool IsCommentAvailable(Modifier modifier)
	{
		// Runs for every added modifier before the condition check, so even a modifier that fails
		// the condition cancels any callback pending on this activation stream.
		commentaryActivationStream.ClearSubscription();

		return subscribeCondition.Invoke(modifier);
	}

	private void PrepareCommentary()
	{
		// One of the injected strings, picked by RandomElement.
		parsedCommentarySubject.OnNext(commentaries.RandomElement());
	}
}
