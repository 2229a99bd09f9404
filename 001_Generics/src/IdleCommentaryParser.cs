/*
 * Emits a random idle line on every idle trigger, straight away rather than through an activation
 * stream.
 */
using System;
using I2.Loc;
using UniRx;

public class IdleCommentaryParser : ICommentaryParser
{
	private Subject<string> parsedCommentarySubject = new Subject<string>();
	/// <summary>
	/// Instance field initializer, so the twelve values are read when each parser is constructed
	/// and later changes to them are not seen.
	/// </summary>
	private readonly string[] idle = new[]
	{
		ScriptLocalization.COMMENTARY_IDLE.RANDOM_1,
		ScriptLocalization.COMMENTARY_IDLE.RANDOM_2,
		ScriptLocalization.COMMENTARY_IDLE.RANDOM_3,
		ScriptLocalization.COMMENTARY_IDLE.RANDOM_4,
		ScriptLocalization.COMMENTARY_IDLE.RANDOM_5,
		ScriptLocalization.COMMENTARY_IDLE.RANDOM_6,
		ScriptLocalization.COMMENTARY_IDLE.RANDOM_7,
		ScriptLocalization.COMMENTARY_IDLE.RANDOM_8,
		ScriptLocalization.COMMENTARY_IDLE.RANDOM_9,
		ScriptLocalization.COMMENTARY_IDLE.RANDOM_10,
		ScriptLocalization.COMMENTARY_IDLE.RANDOM_11,
		ScriptLocalization.COMMENTARY_IDLE.RANDOM_12


	};

	public IObservable<string> ParsedCommentaryStream => parsedCommentarySubject.AsObservable();

	public IdleCommentaryParser(IIdleDetector idleDetector)
	{
		idleDetector.IdleTriggerStream.Subscribe(_ =>
		{
			// Picks one of the array entries through RandomElement.
			parsedCommentarySubject.OnNext(idle.RandomElement());
		});
	}
}
