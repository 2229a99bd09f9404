/*
 * Picks the cell's background sprite from its state: only Active gets activeBackgroundSprite, and
 * every other state shares disabledBackgroundSprite.
 */
using UnityEngine;
using UnityEngine.UI;

public class DecorationCellBackground : MonoBehaviour
{
    [Header("Active Decoration Parameters")]
    [SerializeField] private Sprite activeBackgroundSprite;

    [Header("Disabled Decoration Parameters")]
    [SerializeField] private Sprite disabledBackgroundSprite;

    [Header("Components")]
    [SerializeField] private Image backgroundImage;



    public void SetBackgroundLook(DecorationCellState decorationCellState)
    {
        bool isActive = decorationCellState == DecorationCellState.Active;

        backgroundImage.sprite = isActive ? activeBackgroundSprite : disabledBackgroundSprite;
    }
}
