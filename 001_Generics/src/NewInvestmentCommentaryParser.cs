/*
 * Schedules a localized commentary for an investment's first online purchase, keyed by the
 * investment's tag, and releases it through the activation stream.
 */
using System;
using Castle.Core.Internal;
using UniRx;

public class NewInvestmentCommentaryParser : ICommentaryParser
{
	private Subject<string> parsedCommentarySubject = new Subject<string>();
	private IInvestmentsDataSource investmentsDataSource;
	private ICommentaryActivationStream activationStream;
	private ScriptLocalizationAdapter localizationAdapter;
	private string currentObjectTag;

	public IObservable<string> ParsedCommentaryStream => parsedCommentarySubject.AsObservable();

	public NewInvestmentCommentaryParser(IInvestmentsDataSource investmentsDataSource,
		ICommentaryActivationStream activationStream, ScriptLocalizationAdapter localizationAdapter)
	{
		this.investmentsDataSource = investmentsDataSource;
		this.activationStream = activationStream;
		this.localizationAdapter = localizationAdapter;

		investmentsDataSource.OnlinePurchaseStream.Subscribe(OnObjectPurchase);
	}

	private void OnObjectPurchase(int id)
	{
		// Only counts of 1 or less pass: a first purchase (count 1) comments, a second (count 2)
		// does nothing.
		if (investmentsDataSource.GetOnlineInvestmentsCount(id) <= 1)
		{
			// Overwritten on each qualifying purchase, so a pending callback uses the latest tag.
			currentObjectTag = investmentsDataSource.GetInvestmentTag(id);

			activationStream.ActivateStream(PrepareCommentary);
		}
	}

	private void PrepareCommentary()
	{
		// A null or empty tag emits nothing.
		if (!currentObjectTag.IsNullOrEmpty())
		{
			var key = $"COMMENTARY/{currentObjectTag}";

			parsedCommentarySubject.OnNext(localizationAdapter.Get(key));
		}
	}
}
