using System;
using System.Collections.Generic;
using UniRx;

/// <summary>
/// Keeps the registered popups and the stack of the open ones (newest last); the screen blocker is
/// on while the stack is populated.
/// </summary>
public class PopupsStackManager
{
    private readonly Dictionary<BasePopupViewModel, IDisposable> registeredPopups = new Dictionary<BasePopupViewModel, IDisposable>();
    private readonly List<BasePopupViewModel> activePopupsStack = new List<BasePopupViewModel>();
    private List<BasePopupViewModel> previouslyActivePopups = new List<BasePopupViewModel>();
    private readonly BehaviorSubject<bool> activePopupsStackPopulatedSubject = new BehaviorSubject<bool>(false);
    private IScreenBlocker screenBlocker;

    public bool IsPopupsStackPopulated { get { return activePopupsStack.Count > 0; } }

    public IObservable<bool> ActivePopupsStackPopulatedStream { get { return activePopupsStackPopulatedSubject.AsObservable(); } }

    public void Initialize(IScreenBlocker screenBlocker)
    {
        this.screenBlocker = screenBlocker;
    }

    public void RegisterPopup(BasePopupViewModel popup)
    {
        if (registeredPopups.ContainsKey(popup))
            return;

        registeredPopups.Add(popup, popup.PopupActiveStream.Subscribe(isActive => OnPopupActiveChange(popup, isActive)));
        if (popup.IsActive)
            OnPopupActiveChange(popup, true);
    }

    public void DeregisterPopup(BasePopupViewModel popup)
    {
        IDisposable subscription;
        if (!registeredPopups.TryGetValue(popup, out subscription))
            return;

        subscription.Dispose();
        registeredPopups.Remove(popup);
        previouslyActivePopups.Remove(popup);
        OnPopupActiveChange(popup, false);
    }

    /// <summary>
    /// Remembers the open popups for OpenPreviouslyActivePopups and closes them from the top; a
    /// popup that closes itself on its own terms (IAutomaticallyClosing) is dismissed that way.
    /// The callback runs once all are closed.
    /// </summary>
    public void CloseAllActivePopups(Action onPopupsClosedAction)
    {
        previouslyActivePopups = new List<BasePopupViewModel>(activePopupsStack);

        for (int i = previouslyActivePopups.Count - 1; i >= 0; i--)
        {
            var popup = previouslyActivePopups[i];
            var automaticallyClosing = popup as IAutomaticallyClosing;
            if (automaticallyClosing != null)
                automaticallyClosing.DismissAutomatically();
            else
                popup.HidePopup();
        }

        if (onPopupsClosedAction != null)
            onPopupsClosedAction();
    }

    /// <summary>
    /// Reopens, from the bottom, the popups closed by the last CloseAllActivePopups, leaving out the
    /// given number from the top.
    /// </summary>
    public void OpenPreviouslyActivePopups(int numberOfPopupsToIgnore)
    {
        var popups = previouslyActivePopups;
        previouslyActivePopups = new List<BasePopupViewModel>();

        for (int i = 0; i < popups.Count - numberOfPopupsToIgnore; i++)
            popups[i].OpenPopup();
    }

    private void OnPopupActiveChange(BasePopupViewModel popup, bool isActive)
    {
        bool wasPopulated = IsPopupsStackPopulated;

        activePopupsStack.Remove(popup);
        if (isActive)
            activePopupsStack.Add(popup);

        if (wasPopulated == IsPopupsStackPopulated)
            return;

        if (screenBlocker != null)
            screenBlocker.SetUiBlocking(IsPopupsStackPopulated).Subscribe();
        activePopupsStackPopulatedSubject.OnNext(IsPopupsStackPopulated);
    }
}
