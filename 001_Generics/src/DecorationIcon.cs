/*
 * Restyles the decoration icon by state. Locked and UnlockInProgress use the locked colour,
 * material and background sprite, and every other state uses the unlocked colour and background.
 */
using UnityEngine;
using UnityEngine.UI;

public class DecorationIcon : MonoBehaviour
{
    [Header("Locked Decoration Parameters")]
    [SerializeField] private Color lockedIconColor;
    [SerializeField] private Sprite lockedBackgroundSprite;
    [SerializeField] private Material lockedIconMaterial;

    [Header("Unlocked Decoration Parameters")]
    [SerializeField] private Color unlockedIconColor;
    [SerializeField] private Sprite unlockedBackgroundSprite;

    [Header("Components")]
    [SerializeField] private Image iconImage;
    [SerializeField] private Image iconBackgroundImage;



    public void SetIconSprite(Sprite iconSprite)
    {
        iconImage.sprite = iconSprite;
    }

    public void SetIconLook(DecorationCellState decorationCellState)
    {
        bool isWhite = decorationCellState == DecorationCellState.Locked
            || decorationCellState == DecorationCellState.UnlockInProgress;

        Color color = isWhite ? lockedIconColor : unlockedIconColor;

        // Assigning null returns the image to its default UI material, so leaving a locked state
        // removes lockedIconMaterial.
        iconImage.material = isWhite ? lockedIconMaterial : null;

        iconBackgroundImage.sprite = isWhite ? lockedBackgroundSprite : unlockedBackgroundSprite;
        iconImage.color = color;
    }
}
