/*
 * Produces a localized comment for the CKG object that was just activated. The activation stream
 * records the object's id and schedules PrepareCommentary. The deactivation stream clears the id,
 * so a delayed callback emits nothing once the object is gone.
 */
using UniRx;
using System;

public class CkgActivationCommentaryParser : ICommentaryParser
{
    private Subject<string> parsedCommentarySubject = new Subject<string>();

    private ICKGManager ckgManager;
    private ScriptLocalizationAdapter localizationAdapter;
    private ICommentaryActivationStream activationStream;

    /// <summary>
    /// -1 means no active object. It is set by deactivation and checked in PrepareCommentary.
    /// </summary>
    private int currentObjectId = -1;

    public CkgActivationCommentaryParser(ICKGManager ckgManager, ScriptLocalizationAdapter localizationAdapter,
                                            ICommentaryActivationStream activationStream)
    {
        this.ckgManager = ckgManager;
        this.localizationAdapter = localizationAdapter;
        this.activationStream = activationStream;

        ckgManager.CkgObjectActivationStream.Subscribe(x => OnObjectActivation(x.Id));
        ckgManager.CkgObjectDeactivationStream.Subscribe(x => currentObjectId = -1);
    }

    public IObservable<string> ParsedCommentaryStream => parsedCommentarySubject.AsObservable();

    private void OnObjectActivation(int id)
    {
        currentObjectId = id;
        // If another activation arrives before the callback runs, the later id is the one used.
        activationStream.ActivateStream(PrepareCommentary, 0.2f);
    }

    private void PrepareCommentary()
    {
        if (currentObjectId != -1)
        {
            var ckgObject = ckgManager.FindCkgById(currentObjectId);
            // A lookup that finds nothing produces no comment.
            if (ckgObject != null)
            {
                // A NameTag of "X" is looked up under the key "COMMENTARY/X".
                parsedCommentarySubject.OnNext(localizationAdapter.Get("COMMENTARY/" + ckgObject.NameTag));
            }
        }
    }
}
