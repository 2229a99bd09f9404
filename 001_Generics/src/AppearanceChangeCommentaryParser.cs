/*
 * Emits a localized comment after the player applies a customization. A filtered subscription on
 * the view model's hide stream triggers the activation stream. The activation stream later calls
 * back into CreateRandomCommentary, which pushes one line into the subject that consumers read
 * through ParsedCommentaryStream.
 */
using UniRx;
using System;

public class AppearanceChangeCommentaryParser : ICommentaryParser
{
    private Subject<string> parsedCommentarySubject = new Subject<string>();

    /// <summary>
    /// Seven localized lines shared by all instances; one of them becomes each comment.
    /// </summary>
    private static readonly string[] characterChange =
    {
        I2.Loc.ScriptLocalization.COMMENTARY_CHARACTER_CHANGE.RANDOM_1,
        I2.Loc.ScriptLocalization.COMMENTARY_CHARACTER_CHANGE.RANDOM_2,
        I2.Loc.ScriptLocalization.COMMENTARY_CHARACTER_CHANGE.RANDOM_3,
        I2.Loc.ScriptLocalization.COMMENTARY_CHARACTER_CHANGE.RANDOM_4,
        I2.Loc.ScriptLocalization.COMMENTARY_CHARACTER_CHANGE.RANDOM_5,
        I2.Loc.ScriptLocalization.COMMENTARY_CHARACTER_CHANGE.RANDOM_6,
        I2.Loc.ScriptLocalization.COMMENTARY_CHARACTER_CHANGE.RANDOM_7,
    };

    private ICustomizationCanvasViewModel customizationViewModel;
    private ICommentaryActivationStream commentaryActivationStream;

    public AppearanceChangeCommentaryParser(ICustomizationCanvasViewModel customizationViewModel,
                                                ICommentaryActivationStream commentaryActivationStream)
    {
        this.customizationViewModel = customizationViewModel;
        this.commentaryActivationStream = commentaryActivationStream;

        // Other exit results are filtered out, so only an Apply exit produces commentary.
        customizationViewModel.HideCustomizationStream.
            Where(x => x == CustomizationExitResult.Apply).
            Subscribe(x =>
        {
            // The activation stream decides when, or whether, the callback runs; 0.2f is the
            // requested delay.
            commentaryActivationStream.ActivateStream(CreateRandomCommentary, 0.2f);
        });

    }

    public IObservable<string> ParsedCommentaryStream => parsedCommentarySubject.AsObservable();

    private void CreateRandomCommentary()
    {
        // RandomElement picks the entry, which is published to every current subscriber of
        // ParsedCommentaryStream.
        parsedCommentarySubject.OnNext(characterChange.RandomElement());
    }
}
