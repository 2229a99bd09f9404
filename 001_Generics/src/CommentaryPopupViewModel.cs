using System;
using UniRx;

/// <summary>
/// The chef's speech bubble: a new remark is typed out letter by letter and closes on its own once
/// typed and read; What's Cooking silences it.
/// </summary>
public class CommentaryPopupViewModel : BasePopupViewModel, ICommentaryPopupViewModel
{
    private const double ReadingTime = 3;

    private readonly ITimeManager timeManager;
    private readonly IWhatsCookingManager whatsCookingManager;
    private readonly ITimer displayTimer;
    private readonly Subject<string> commentarySubject = new Subject<string>();

    public CommentaryPopupViewModel(float letterDisplayTime, ITimeManager timeManager, IWhatsCookingManager whatsCookingManager, IAudioManager audioManager) : base(audioManager)
    {
        LetterDisplayTime = letterDisplayTime;
        this.timeManager = timeManager;
        this.whatsCookingManager = whatsCookingManager;
        displayTimer = timeManager.TimersHolder.DisplayCommentaryTimer;

        disposeBag.AddDisposable(whatsCookingManager.WhatsCookingActiveStream.Where(isActive => isActive).Subscribe(_ => HidePopup()));
    }

    public float LetterDisplayTime { get; private set; }

    public string Commentary { get; private set; }

    public IObservable<string> CommentaryStream { get { return commentarySubject.AsObservable(); } }

    public void SetNewModel(string commentary)
    {
        // While What's Cooking is active, the remark is dropped, not queued.
        if (whatsCookingManager.IsActive)
            return;

        // Commentary is set before the stream fires, so subscribers read the new remark. The
        // commentary must not be null here.
        Commentary = commentary;
        commentarySubject.OnNext(commentary);

        // Open time covers typing plus reading. For example, 20 letters at 0.05 s gives 1 + 3 = 4
        // s before the popup hides.
        displayTimer.Initialize(timeManager, commentary.Length * LetterDisplayTime + ReadingTime, HidePopup);
        displayTimer.StartCountdown();
        OpenPopup();
    }
}
