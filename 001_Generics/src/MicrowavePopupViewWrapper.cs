/// <summary>
/// Concrete, non-generic popup view bound to MicrowavePopupViewModel.
/// </summary>
public class MicrowavePopupViewWrapper : MicrowavePopupView<MicrowavePopupViewModel>
{
}
