/// <summary>
/// Non-generic subclass that fixes T to CkgPopupViewModel, giving the view a concrete type.
/// </summary>
public class CkgPopupViewWrapper : CkgPopupView<CkgPopupViewModel>
{
}
