using UnityEngine;

/// <summary>
/// The bar of menu tabs at the bottom of the screen.
/// </summary>
public class TabBar : MonoBehaviour
{
    public float Height
    {
        get { return ((RectTransform)transform).rect.height; }
    }
}
