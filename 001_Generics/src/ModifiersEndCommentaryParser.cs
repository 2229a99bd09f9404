/*
 * Schedules a random line from the injected array when a removed modifier passes
 * subscribeCondition.
 */
using System;
using UniRx;

public class ModifiersEndCommentaryParser : ICommentaryParser
{
	private Subject<string> parsedCommentarySubject = new Subject<string>();
	private string[] commentaries;

	public IObservable<string> ParsedCommentaryStream => parsedCommentarySubject.AsObservable();

	public ModifiersEndCommentaryParser(IModifiersManager modifiersManager,
		ICommentaryActivationStream commentaryActivationStream, string[] commentaries, 
		Func<Modifier, bool> subscribeCondition)
	{
		this.commentaries = commentaries;

		// Unlike the add parser, a removal that fails the condition is filtered out without
		// clearing any pending callback.
		modifiersManager.ModifierRemoveStream.Where(subscribeCondition).Subscribe(_ => 
		{
			commentaryActivationStream.ActivateStream(PrepareCommentary);
		});
	}

	private void PrepareCommentary()
	{
		parsedCommentarySubject.OnNext(commentaries.RandomElement());
	}
}
