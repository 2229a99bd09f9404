using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// An image that shows the sprite of its current state.
/// </summary>
public class MultiStateImage : MonoBehaviour
{
    public enum State
    {
        ACTIVE,
        INACTIVE
    }

    [SerializeField]
    private Image image;
    [SerializeField]
    private List<Sprite> sprites = new List<Sprite>();

    public int CurrentState { get; private set; }

    public void SetState(State state)
    {
        SetState((int)state);
    }

    /// <summary>
    /// Any index is stored as CurrentState, but the sprite changes only for an index within
    /// sprites; otherwise the previous sprite stays.
    /// </summary>
    public void SetState(int stateIndex)
    {
        CurrentState = stateIndex;
        if (image == null)
            image = GetComponent<Image>();
        if (stateIndex >= 0 && stateIndex < sprites.Count)
            image.sprite = sprites[stateIndex];
    }
}
