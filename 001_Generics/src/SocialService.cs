/*
 * An asset holding one social service's type together with its background and icon sprites, set in
 * the inspector and created from the ChefRoyale asset menu.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "SocialService", menuName = "ChefRoyale/SocialService")]
public class SocialService : ScriptableObject
{
	[SerializeField]
	private SocialServiceType socialServiceType;
    [SerializeField]
    private Sprite backgroundSprite;
    [SerializeField]
    private Sprite iconSprite;

	public SocialServiceType SocialServiceType => socialServiceType;
    public Sprite BackgroundSprite => backgroundSprite;
    public Sprite IconSprite => iconSprite;
}
