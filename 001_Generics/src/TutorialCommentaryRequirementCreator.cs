using System;
using UniRx;

/// <summary>
/// Shows the chef's commentary and completes when it has finished (its popup closed).
/// </summary>
public class TutorialCommentaryRequirementCreator : ITutorialStepRequirementCreator
{
    private readonly IPopupsManager popupsManager;

    public TutorialCommentaryRequirementCreator(IPopupsManager popupsManager)
    {
        this.popupsManager = popupsManager;
    }

    public IObservable<Unit> Create(ITutorialStepRequirement requirement)
    {
        var commentaryRequirement = (TutorialCommentaryRequirement)requirement;
        return Observable.Create<Unit>(observer =>
        {
            var commentaryPopup = popupsManager.CommentaryPopupViewModel;
            var subscription = commentaryPopup.PopupActiveStream.Where(isActive => !isActive).First()
                .Select(_ => Unit.Default).Subscribe(observer);
            commentaryPopup.SetNewModel(commentaryRequirement.commentary);
            // Not shown (What's Cooking is on): nothing to wait for.
            if (!commentaryPopup.IsActive)
            {
                subscription.Dispose();
                observer.OnNext(Unit.Default);
                observer.OnCompleted();
            }

            return subscription;
        });
    }
}
