/// <summary>
/// Closed form of the restore popup view over the abstract base view model.
/// </summary>
public class RestorePopupViewWrapper : RestorePopupView<RestorePopupViewModel> { }
