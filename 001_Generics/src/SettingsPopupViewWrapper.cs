/*
 * Non-generic subclass that binds the popup view to SettingsPopupViewModel.
 */
using UnityEngine;
using UnityEngine.UI;
using Zenject;
public class SettingsPopupViewWrapper : SettingsPopupView<SettingsPopupViewModel>
{
}
