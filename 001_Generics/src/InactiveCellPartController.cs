/*
 * Shows or hides this element's game object according to the given flag.
 */
using DG.Tweening;
using UnityEngine;
using UniRx;

public class InactiveCellPartController : UIElement
{
    public virtual void ChangeState(bool isActive)
    {
        gameObject.SetActive(isActive);
    }
}
