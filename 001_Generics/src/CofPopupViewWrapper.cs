/// <summary>
/// Binds the generic popup view to CofPopupViewModel as a concrete class.
/// </summary>
public class CofPopupViewWrapper : CofPopupView<CofPopupViewModel>
{
}
