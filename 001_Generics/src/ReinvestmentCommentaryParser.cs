/*
 * Each event on the restoration manager's RestorationStream schedules a random reinvestment line,
 * released through the activation stream.
 */
using System;
using I2.Loc;
using UniRx;

public class ReinvestmentCommentaryParser : ICommentaryParser
{
	private Subject<string> parsedCommentarySubject = new Subject<string>();
	private IObservable<Unit> restorationStream;
	private ICommentaryActivationStream activationStream;
	/// <summary>
	/// Static initializer: the seven values are read once when the type is first initialized and
	/// shared by all instances.
	/// </summary>
	private static string[] reinvestment = new[]
	{
		ScriptLocalization.COMMENTARY_REINVESTMENT.RANDOM_1,
		ScriptLocalization.COMMENTARY_REINVESTMENT.RANDOM_2,
		ScriptLocalization.COMMENTARY_REINVESTMENT.RANDOM_3,
		ScriptLocalization.COMMENTARY_REINVESTMENT.RANDOM_4,
		ScriptLocalization.COMMENTARY_REINVESTMENT.RANDOM_5,
		ScriptLocalization.COMMENTARY_REINVESTMENT.RANDOM_6,
		ScriptLocalization.COMMENTARY_REINVESTMENT.RANDOM_7
	};

	public IObservable<string> ParsedCommentaryStream => parsedCommentarySubject.AsObservable();

	public ReinvestmentCommentaryParser(IRestorationManager restorationManager, 
		ICommentaryActivationStream activationStream)
	{
		this.activationStream = activationStream;
		restorationStream = restorationManager.RestorationStream;

		// Each event calls ActivateStream again, so several restorations before release still
		// produce a single line, for the most recent request.
		restorationStream.Subscribe(_ => 
		{
			activationStream.ActivateStream(PrepareCommentary);
		});
	}

	private void PrepareCommentary()
	{
		parsedCommentarySubject.OnNext(reinvestment.RandomElement());
	}
}
