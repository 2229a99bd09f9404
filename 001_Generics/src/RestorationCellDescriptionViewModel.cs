/*
 * Builds the restoration description text and republishes it as restoration and chefery progress
 * change. SetLabel picks one of three texts. While the final text is not reached, it subscribes to
 * the stream that can advance it and calls itself again when that stream fires.
 */
using UniRx;
using System;

public class RestorationCellDescriptionViewModel
{
    /// <summary>
    /// Starts empty, but the constructor replaces it at once, so subscribers receive the latest
    /// text.
    /// </summary>
    private BehaviorSubject<string> descriptionChangeSubject = new BehaviorSubject<string>(string.Empty);

    private string descriptionBeforeRestoration;
    private string descriptionBonusAfterRestoration;
    private string restoreNow;
    private IRestorationManager restorationManager;
    private ICheferyManager cheferyManager;
    private IDisposable restorationSubscription;
    private IDisposable cheferyLevelMaxedSubscription;

    public RestorationCellDescriptionViewModel(IRestorationManager restorationManager, ICheferyManager cheferyManager)
    {
        this.restorationManager = restorationManager;
        this.cheferyManager = cheferyManager;
        descriptionBeforeRestoration = I2.Loc.ScriptLocalization.RESTORATION.CELL_INFO;
        descriptionBonusAfterRestoration = I2.Loc.ScriptLocalization.RESTORATION.CELL_INFO_2;
        restoreNow = I2.Loc.ScriptLocalization.RESTORATION.RESTORE_NOW;
        SetLabel();
    }

    public IObservable<string> DescriptionChangeStream
    {
        get
        {
            return descriptionChangeSubject.AsObservable();
        }
    }

    public int RestorationCost
    {
        get
        {
            // Fixed cost that the description view inserts into the text.
            return 150;
        }
    }

    private void SetLabel()
    {
        string text = descriptionBeforeRestoration;
        // After any restoration, the text is the description plus the bonus, prefixed with a tab,
        // and the restoration subscription is no longer needed.
        if (restorationManager.RestorationsTotalCount > 0)
        {
            if (restorationSubscription != null)
            {
                restorationSubscription.Dispose();
            }
            
            text = string.Format("\t{0} {1}", text, descriptionBonusAfterRestoration);
            descriptionChangeSubject.OnNext(text);
            return;
        }

        restorationSubscription = restorationManager.RestorationStream.Subscribe(_ => { SetLabel(); });
        // If the chefery is maxed but nothing has been restored yet, the text is the description
        // plus the restore-now prompt, and the level subscription is ended.
        if (cheferyManager.CheferyLevelMaxed)
        {
            if (cheferyLevelMaxedSubscription != null)
            {
                cheferyLevelMaxedSubscription.Dispose();
            }
            text += " " + restoreNow;
            descriptionChangeSubject.OnNext(text);
            return;
        }

        // If neither condition is met, it waits for a level change that reaches the maximum, then
        // rebuilds the text.
        cheferyLevelMaxedSubscription = cheferyManager.CheferyLevelChangedStream.Where(x =>
        {
            return cheferyManager.CheferyLevelMaxed;
        }).Subscribe(_ => { SetLabel(); });

        descriptionChangeSubject.OnNext(text);
    }
}
