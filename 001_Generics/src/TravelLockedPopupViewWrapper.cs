/// <summary>
/// A non-generic type, because Unity components cannot be generic classes.
/// </summary>
public class TravelLockedPopupViewWrapper : InfoPopupView<TravelLockedPopupViewModel> { }
