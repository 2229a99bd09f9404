/// <summary>
/// Closed form of the restoration summary view, usable as a component.
/// </summary>
public class YouHaveRestoredPopupViewWrapper : YouHaveRestoredPopupView<YouHaveRestoredPopupViewModel> { }
