/*
 * View model for the snap popup; all of its behavior comes from the two-option base.
 */
using UnityEngine;

public class PhoneSnapPopupViewModel : TwoOptionsPopupViewModel
{
    public PhoneSnapPopupViewModel(IAudioManager audioManager) : base(audioManager)
    {
    }
}
