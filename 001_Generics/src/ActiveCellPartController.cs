/*
 * Shows or hides this UI element's game object to match the given active flag.
 */
using DG.Tweening;
using UnityEngine;
using UniRx;

public class ActiveCellPartController : UIElement
{
    public virtual void ChangeState(bool isActive)
    {
        gameObject.SetActive(isActive);
    }
}
