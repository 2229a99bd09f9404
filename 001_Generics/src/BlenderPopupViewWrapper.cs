/// <summary>
/// Concrete, non-generic form of BlenderPopupView bound to BlenderPopupViewModel, usable as a
/// component.
/// </summary>
public class BlenderPopupViewWrapper : BlenderPopupView<BlenderPopupViewModel>
{
}
