/*
 * Closes the generic phone-call reward view over its base view model type.
 */
using UnityEngine;

public class PhoneCallRewardPopupViewWrapper : PhoneCallRewardPopupView<PhoneCallRewardPopupViewModel>
{
}
