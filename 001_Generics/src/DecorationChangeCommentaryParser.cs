/*
 * Turns decoration enable and region-change events into one localized commentary line, emitted
 * through ParsedCommentaryStream once the activation stream releases the callback. The id is kept
 * in a field, so the pending callback reads whatever id is current when it fires, and a disable
 * event makes it emit nothing by resetting the id.
 */
using System;
using UniRx;

public class DecorationChangeCommentaryParser : ICommentaryParser
{
	private IDecorationManager decorationManager;
	private ScriptLocalizationAdapter localizationAdapter;
	private ICommentaryActivationStream commentaryActivationStream;
	private Subject<string> parsedCommentarySubject = new Subject<string>();
	/// <summary>
	/// -1 means no decoration is selected.
	/// </summary>
	private int currentObjectId = -1;

	public IObservable<string> ParsedCommentaryStream => parsedCommentarySubject.AsObservable();

	public DecorationChangeCommentaryParser(IDecorationManager decorationManager, 
		ScriptLocalizationAdapter localizationAdapter, 
		ICommentaryActivationStream commentaryActivationStream)
	{
		this.decorationManager = decorationManager;
		this.commentaryActivationStream = commentaryActivationStream;
		this.localizationAdapter = localizationAdapter;

		decorationManager.DecorationEnableStream.Subscribe(OnObjectActivation);
		decorationManager.ChangeRegionStream.Subscribe(OnObjectActivation);
		decorationManager.DecorationDisableStream.Subscribe(x =>
		{
			currentObjectId = -1;
		});
	}

	private void OnObjectActivation(int id)
	{
		currentObjectId = id;

		commentaryActivationStream.ActivateStream(PrepareCommentary);
	}

	private void PrepareCommentary()
	{
		if (currentObjectId != -1)
		{
			var decoration = decorationManager.FindDecorationById(currentObjectId);

			if (decoration == null)
				return;

			// E.g. a NameTag of "Lamp" gives the key "COMMENTARY/Lamp".
			var key = $"COMMENTARY/{decoration.NameTag}";

			parsedCommentarySubject.OnNext(localizationAdapter.Get(key));
		}
	}
}
