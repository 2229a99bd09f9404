/// <summary>
/// Non-generic form of this view, closed over its view model type.
/// </summary>
public class OfflinePopupViewWrapper : OfflinePopupView<OfflinePopupViewModel> { }
