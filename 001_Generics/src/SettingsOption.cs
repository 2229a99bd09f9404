/*
 * Asset for one toggleable settings option: its icons for each activeness state, and its default
 * enabled value for each platform.
 */
using UnityEngine;
[CreateAssetMenu(fileName="Option", menuName="ChefRoyale/Option")]
public class SettingsOption : ScriptableObject
{
    [SerializeField]
    private ActivenessDependantSprite icons;
    [SerializeField]
    private PlatformDependantBool enabledOnDefault;

    public ActivenessDependantSprite Icons
    {
        get
        {
            return icons;
        }
    }

    public PlatformDependantBool EnabledOnDefault
    {
        get
        {
            return enabledOnDefault;
        }
    }
}
