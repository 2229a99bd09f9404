/*
 * Emits a random tapping line when the chef is tapped at under one chop per second and the
 * commentary popup is not showing; it emits immediately, without an activation stream.
 */
using System;
using I2.Loc;
using UniRx;

public class TapOnChefCommentaryParser : ICommentaryParser
{
	private IChef chef;
	private ICommentaryPopupViewModel commentaryPopupView;
	/// <summary>
	/// Last value from PopupActiveStream; false until the first one arrives.
	/// </summary>
	private bool isCommentVisible;
	/// <summary>
	/// Static, so read once at type initialization.
	/// </summary>
	private static string[] tapOnCharacter = new[]
	{
		ScriptLocalization.COMMENTARY_TAPPING.RANDOM_1,
		ScriptLocalization.COMMENTARY_TAPPING.RANDOM_2,
		ScriptLocalization.COMMENTARY_TAPPING.RANDOM_3,
		ScriptLocalization.COMMENTARY_TAPPING.RANDOM_4,
		ScriptLocalization.COMMENTARY_TAPPING.RANDOM_5,
		ScriptLocalization.COMMENTARY_TAPPING.RANDOM_6,
		ScriptLocalization.COMMENTARY_TAPPING.RANDOM_7,
		ScriptLocalization.COMMENTARY_TAPPING.RANDOM_8
	};

	public IObservable<string> ParsedCommentaryStream => parsedCommentarySubject.AsObservable();

	private Subject<string> parsedCommentarySubject = new Subject<string>();

	public TapOnChefCommentaryParser(
		IChef chef,
		ICommentaryPopupViewModel commentaryPopupView)
	{
		this.chef = chef;
		this.commentaryPopupView = commentaryPopupView;


		chef.TapOnChefStream.Subscribe(OnTapOnChef);
		commentaryPopupView.PopupActiveStream.Subscribe(OnCommentVisibilityChange);
	}

	public void OnCommentVisibilityChange(bool isCommentVisible) => 
		this.isCommentVisible = isCommentVisible;

	private void OnTapOnChef(int chopsPerSec)
	{
		// E.g. chopsPerSec 0 with the popup hidden emits a line; chopsPerSec 2, or any tap while
		// the popup is active, emits nothing.
		if (chopsPerSec < 1 && !isCommentVisible)
			PrepareCommentary();
	}

	private void PrepareCommentary()
	{
		parsedCommentarySubject.OnNext(tapOnCharacter.RandomElement());
	}
}
