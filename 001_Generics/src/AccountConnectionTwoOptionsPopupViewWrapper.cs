/// <summary>
/// Concrete, non-generic form of the view, usable as a Unity component.
/// </summary>
public class AccountConnectionTwoOptionsPopupViewWrapper : AccountConnectionTwoOptionsPopupView<AccountConnectionTwoOptionsPopupViewModel> { }
