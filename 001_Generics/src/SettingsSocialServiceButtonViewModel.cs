/*
 * Button view model that only holds a social service's background and icon sprites, fixed at
 * construction.
 */
using UnityEngine;
public class SettingsSocialServiceButtonViewModel : ReactiveButtonViewModel
{ 
    public Sprite ButtonBackgroundSprite { get; private set; }
    public Sprite ButtonIconSprite { get; private set; }

    public SettingsSocialServiceButtonViewModel(Sprite buttonBackgroundSprite, Sprite buttonIconSprite)
    {
        ButtonBackgroundSprite = buttonBackgroundSprite;
        ButtonIconSprite = buttonIconSprite;
    }
}
