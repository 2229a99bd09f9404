/*
 * Declares the phone snap popup as a plain two-option popup with no added behavior.
 */
using UnityEngine;

public class PhoneSnapPopupView<T> : TwoOptionsPopupView<T> where T : PhoneSnapPopupViewModel
{
}
