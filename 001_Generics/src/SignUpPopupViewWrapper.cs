/*
 * Fixes the generic sign-up popup view to SignUpPopupViewModel as a non-generic class.
 */
using Utils;

public class SignUpPopupViewWrapper : SignUpPopupView<SignUpPopupViewModel>
{
}
