/// <summary>
/// Moves the popup to the last sibling before opening, so it renders above its siblings.
/// </summary>
public class NotEnoughStarsPopupView<T> : TwoOptionsPopupView<T> where T : NotEnoughStarsPopupViewModel {
    protected override void OpenPopup() {
        transform.SetAsLastSibling();

        base.OpenPopup();
    }
}
