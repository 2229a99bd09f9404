/// <summary>
/// Info popup view bound to the skip-unlocked view model, adding nothing.
/// </summary>
public class SkipUnlockedPopupView<T> : InfoPopupView<T> where T : SkipUnlockedPopupViewModel { }
