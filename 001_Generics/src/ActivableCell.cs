/*
 * Tracks whether a cell is active and toggles it. Activating or disabling sets IsActive first and
 * then calls an overridable look hook, so subclasses can restyle the cell. The inactive hook turns
 * off highlighting.
 */
using UnityEngine;
using UniRx;

public abstract class ActivableCell : UIElement
{
    protected UIButton cellActivationButton;
    public bool IsActive { get; protected set; }

    public void ChangeCellStatus()
    {
        if (IsActive)
        {
            DisableCell();
        }
        else
        {
            ActivateCell();
        }
    }

    public void ActivateCell()
    {
        IsActive = true;
        SetLookWhenCellIsActive();
    }

    public void DisableCell()
    {
        IsActive = false;
        SetLookWhenCellIsInactive();
    }

    protected virtual void SetLookWhenCellIsActive()
    {

    }

    protected virtual void SetLookWhenCellIsInactive()
    {
        DisableHighlightingCanvas();
    }
}
