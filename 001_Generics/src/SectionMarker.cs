using UnityEngine;

/// <summary>
/// Marks a menu section as focusable and names which one it is.
/// </summary>
public class SectionMarker : MonoBehaviour
{
    [SerializeField]
    private FocusableMenuSection menuSectionType;

    public FocusableMenuSection MenuSectionType
    {
        get { return menuSectionType; }
    }
}
