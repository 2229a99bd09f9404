using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A graphic tinted with the colour of its current state.
/// </summary>
public class MultiStateColor : MonoBehaviour
{
    [SerializeField]
    private Graphic graphic;
    [SerializeField]
    private List<Color> colors = new List<Color>();

    public void SetState(int stateIndex)
    {
        if (graphic == null)
            graphic = GetComponent<Graphic>();
        if (stateIndex >= 0 && stateIndex < colors.Count)
            graphic.color = colors[stateIndex];
    }
}
