using UnityEngine;

/// <summary>
/// A pair of sprites, one for the active and one for the inactive state.
/// </summary>
[CreateAssetMenu(fileName = "Sprite", menuName = "Enum Based Assets/Activeness/Sprite")]
public class ActivenessDependantSprite : ScriptableObject
{
    [SerializeField]
    private Sprite activeSprite;

    [SerializeField]
    private Sprite inactiveSprite;

    public Sprite GetOptionForActiveness(bool active)
    {
        return active ? activeSprite : inactiveSprite;
    }
}
