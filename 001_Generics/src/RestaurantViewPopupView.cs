/*
 * Two-option popup that deactivates each listed GameObject when it opens and activates them again
 * when it is hidden. Hiding sets them all active, whatever state they were in before opening.
 */
using System.Collections.Generic;
using UnityEngine;

public class RestaurantViewPopupView<T> : TwoOptionsPopupView<T> where T : RestaurantViewPopupViewModel
{
    [SerializeField, Header("Variables")] private List<GameObject> gameObjectsToSwitch;

    public override void SetViewModel(T viewModel)
    {
        base.SetViewModel(viewModel);
    }

    protected override void OpenPopup()
    {
        base.OpenPopup();

        SwitchGameObject(false);
    }

    protected override void HidePopup()
    {
        base.HidePopup();

        SwitchGameObject(true);
    }


    private void SwitchGameObject(bool active)
    {
        foreach (GameObject o in gameObjectsToSwitch)
        {
            o.SetActive(active);
        }
    }
}
