using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A graphic drawn with the material of its current state.
/// </summary>
public class MultiStateMaterial : MonoBehaviour
{
    [SerializeField]
    private Graphic graphic;
    [SerializeField]
    private List<Material> materials = new List<Material>();

    public void SetState(int stateIndex)
    {
        if (graphic == null)
            graphic = GetComponent<Graphic>();
        if (stateIndex >= 0 && stateIndex < materials.Count)
            graphic.material = materials[stateIndex];
    }
}
