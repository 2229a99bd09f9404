using System;

public interface ICommentaryPopupViewModel
{
    IObservable<bool> PopupActiveStream { get; }
    void SetNewModel(string commentary);
}
