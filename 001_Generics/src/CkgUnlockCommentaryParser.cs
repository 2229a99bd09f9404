/*
 * Emits a localized comment when a CKG object that passes the supplied constraint is claimed. It
 * stores the object and asks the activation stream to run PrepareCommentary after a 0.2f delay.
 */
using UniRx;
using System;

public class CkgUnlockCommentaryParser : ICommentaryParser
{
    private Subject<string> parsedCommentarySubject = new Subject<string>();

    private ScriptLocalizationAdapter localizationAdapter;
    private ICommentaryActivationStream commentaryActivationStream;
    /// <summary>
    /// Overwritten on every accepted claim, so a delayed callback reports the most recent object.
    /// It is never cleared.
    /// </summary>
    private ICkgObject currentObject;

    public CkgUnlockCommentaryParser(
		ICKGManager ckgManager, 
		ScriptLocalizationAdapter localizationAdapter,
        ICommentaryActivationStream commentaryActivationStream,
        System.Func<ICkgObject, bool> subscribeConstraint
        )
    {
        this.localizationAdapter = localizationAdapter;
        this.commentaryActivationStream = commentaryActivationStream;

        // subscribeConstraint runs before anything is stored, so rejected claims leave
        // currentObject untouched.
        ckgManager.CkgObjectClaimStream
            .Where(subscribeConstraint)
            .Subscribe(OnCkgUnlockStream);
    }

    public IObservable<string> ParsedCommentaryStream => parsedCommentarySubject.AsObservable();

    private void OnCkgUnlockStream(ICkgObject ckgObject)
    {
        currentObject = ckgObject;
        commentaryActivationStream.ActivateStream(PrepareCommentary, 0.2f);
    }

    private void PrepareCommentary()
    {
        if (currentObject != null)
        {
            // The text comes from the "COMMENTARY/" key followed by the object's NameTag.
            parsedCommentarySubject.OnNext(localizationAdapter.Get("COMMENTARY/" + currentObject.NameTag));
        }
    }
}
