/// <summary>
/// Two-option popup view whose accept behavior comes from ResetDecorsPopupViewModel.
/// </summary>
public class ResetDecorsPopupView<T> : TwoOptionsPopupView<T> where T : ResetDecorsPopupViewModel
{
}
