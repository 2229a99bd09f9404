/*
 * Shows one of three child objects for an unlock-restoration state: lockedView for UnableToUnlock,
 * unlockButtonView for AbleToUnlock and maxedView for Maxed. Any other value hides all three.
 */
using UnityEngine;

public class UnlockRestorationButtonsView : MonoBehaviour
{
    [SerializeField] private GameObject unlockButtonView;
    [SerializeField] private GameObject lockedView;
    [SerializeField] private GameObject maxedView;

    public void SetButtonLook(UnlockRestorationItemCellState state)
    {
        lockedView.SetActive(state.Equals(UnlockRestorationItemCellState.UnableToUnlock));
        unlockButtonView.SetActive(state.Equals(UnlockRestorationItemCellState.AbleToUnlock));
        maxedView.SetActive(state.Equals(UnlockRestorationItemCellState.Maxed));
    }
}
