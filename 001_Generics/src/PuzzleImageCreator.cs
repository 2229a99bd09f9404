/*
 * Lays out a 5-by-9 grid of puzzle piece images in a container, scaled to fit a fixed design size.
 * The first LoadPuzzles call computes the scale, positions the border pieces and creates 45 empty
 * Image objects. Every call then loads each piece's sprite, places it against its left and upper
 * neighbours, and reorders siblings so unlocked pieces draw last. Pieces must be filled in
 * row-major order, because each X depends on the piece to its left and each Y on the piece above.
 * The images and sprites lists share the index j * 5 + i.
 */
using UnityEngine;
using UnityEngine.UI;

using Zenject;

using System.Collections.Generic;

public class PuzzleImageCreator : MonoBehaviour
{
    [SerializeField, Header("References")] private RectTransform puzzleElementsContainer;
    [SerializeField] private RectTransform leftBorder;
    [SerializeField] private RectTransform rightBorder;
    [SerializeField] private RectTransform roof;
    [SerializeField, Header("Parameters")] private Material lockedMaterial;
    [SerializeField] private Color outlineColor;
    [SerializeField] private Vector2 outlineSize;

    /// <summary>
    /// Multiplied by selectedSizeRatio wherever it is used; for example, at a ratio of 0.5
    /// neighbours overlap by 24 units.
    /// </summary>
    private const float puzzleBlankRadius = 48; //How much puzzle element (shape) overlaps with other elements (resize with SIZE CHANGE only!)

    private float sizeRatioX;
    private float sizeRatioY;
    private float selectedSizeRatio;

    /// <summary>
    /// Starts as 45 null slots so GeneratePuzzleContainers can assign by index. Until then
    /// images[0] is null, and LoadPuzzles uses that to detect the first run.
    /// </summary>
    private List<Image> images = new List<Image>(new Image[5 * 9]);
    /// <summary>
    /// Cleared at the start of every fill. Because filling stops at the first missing sprite, it
    /// can end up with fewer than 45 entries.
    /// </summary>
    private List<Sprite> sprites = new List<Sprite>();

    //Those variables were defined based on sprite's size
    private float targetHeight = 1556f; //px
    private float targetWidth = 1248f; //px
    /// <summary>
    /// SetBorderElements adds the vertical offset to this value to get the roof's height.
    /// </summary>
    private float minRoofTileHeight = 75f; //px

    private ResourcesLoader resourcesLoader;

    [Inject]
    public void ConstructWithInjection(ResourcesLoader resourcesLoader)
    {
        this.resourcesLoader = resourcesLoader;
    }

    public void LoadPuzzles(CofPuzzle puzzle)
    {
        // Also true when the first image has been destroyed, because of Unity's overloaded null
        // check. Otherwise the scale and layout are never recomputed, even if the container size
        // changes.
        if (!images[0] || images[0] == null)
        {
            SetPuzzleContainer();
        }
        FillPuzzleContainers(puzzle);
        // Runs after the fill, which has already moved each image to the end in index order. This
        // pass puts unlocked pieces after all locked ones and keeps their relative order.
        PutUnlockedPuzzlesOnTheTop(puzzle);
    }

    protected void FillPuzzleContainers(CofPuzzle puzzle)
    {
        sprites.Clear();
        for (int j = 0; j < 9; j++) //y axis
        {
            for (int i = 0; i < 5; i++) //x axis
            {
                //Get data from puzzle
                int index = j * 5 + i;
                // Row-major index: for example, column 2 of row 3 is 3 * 5 + 2 = 17.
                CofPuzzleElement element = puzzle.GetPuzzleElementAtIndex(index);

                Sprite sprite = resourcesLoader.LoadSprite(element.SpritePath);
                if (sprite == null)
                {
                    Debug.Log($"Puzzle {puzzle.RewardData.NameTag} does not have sprite for puzzle {element.SpritePath}");
                    // A missing sprite stops the whole fill. This piece and every later one keep
                    // the sprite, position and material they had before.
                    return;
                }

                sprites.Add(sprite);
                Image currentImage = images[index];

                // sprites[index] is this sprite only because sprites was cleared and is filled in
                // the same order as index.
                currentImage.sprite = sprites[index];
                // Both neighbours used here were already placed earlier in this same pass.
                currentImage.rectTransform.anchoredPosition = new Vector2(GetPositionX(i, j), GetPositionY(i, j));
                // Native sprite bounds scaled by the same ratio that the positions use.
                currentImage.rectTransform.sizeDelta = new Vector2(sprites[j * 5 + i].bounds.size.x, sprites[j * 5 + i].bounds.size.y) * selectedSizeRatio;
                currentImage.material = element.IsUnlocked ? null : lockedMaterial;
                currentImage.transform.SetAsLastSibling();
                // Outlines are switched off when the puzzle is completed and on otherwise.
                currentImage.GetComponent<Outline>().enabled = puzzle.IsCompleted ? false : true; //To remove the line between elements
            }
        }
    }

    //Outlines were causing some overlays, so need to put elements that are close to other elements on top
    protected void PutUnlockedPuzzlesOnTheTop(CofPuzzle puzzle)
    {
        for (int j = 0; j < 9; j++) //y axis
        {
            for (int i = 0; i < 5; i++) //x axis
            {
                int index = j * 5 + i;
                if (puzzle.GetPuzzleElementAtIndex(index).IsUnlocked)
                {
                    images[index].transform.SetAsLastSibling();
                }
            }
        }
    }

    private void SetPuzzleContainer()
    {
        CalculateSizeRatio();
        SetBorderElements();
        GeneratePuzzleContainers();
    }

    //In first function we just need to 'make' the grid - that's why we create dummy images that will have size 0, with positions 0.
    protected void GeneratePuzzleContainers()
    {
        // Any existing children are destroyed before the 45 new pieces are created.
        puzzleElementsContainer.gameObject.DestroyAllChildrenImmediately();

        for (int j = 0; j < 9; j++) //y axis
        {
            for (int i = 0; i < 5; i++) //x axis
            {
                GameObject puzzleElement = new GameObject();
                puzzleElement.transform.parent = puzzleElementsContainer;
                puzzleElement.name = $"Puzzle[{j},{i}]";

                Outline outline = puzzleElement.AddComponent<Outline>();
                outline.effectColor = outlineColor;
                outline.effectDistance = outlineSize;

                Image image = puzzleElement.AddComponent<Image>();
                // Pivot at the bottom-right and anchors at the container's top-left, so
                // anchoredPosition is the piece's bottom-right corner measured from the top-left.
                // That is why GetPositionX adds the width and GetPositionY subtracts the height.
                image.rectTransform.pivot = new Vector2(1, 0);
                image.rectTransform.anchorMin = new Vector2(0, 1);
                image.rectTransform.anchorMax = new Vector2(0, 1);
                images[j * 5 + i] = image;
                puzzleElement.transform.localScale = Vector3.one;
            }
        }
    }

    private void CalculateSizeRatio()
    {
        float containerSizeY = puzzleElementsContainer.rect.height;
        sizeRatioY = containerSizeY / targetHeight;

        float containerSizeX = puzzleElementsContainer.rect.width;
        sizeRatioX = containerSizeX / targetWidth;

        // If the container is taller than the design height, the width ratio is used; otherwise
        // the height ratio. For example, a 1000x778 container gives 0.801 and 0.5, and 0.5 is
        // chosen.
        selectedSizeRatio = sizeRatioY > 1f ? sizeRatioX : sizeRatioY;
    }

    private void SetBorderElements()
    {
        float containerSizeY = puzzleElementsContainer.rect.height;
        // For example, at ratio 0.5 offsetX is 1248 * 0.5 / 2 = 312. A 1248x2000 container gives
        // ratio 1, so offsetX is 0 and offsetY is 2000 - 1556 = 444.
        float offsetX = Mathf.RoundToInt(targetWidth * (1 - selectedSizeRatio) / 2);
        float offsetY = Mathf.RoundToInt(sizeRatioY > 1 ? containerSizeY - targetHeight * selectedSizeRatio : 0);
        puzzleElementsContainer.anchoredPosition = new Vector2(offsetX, -offsetY);
        // The roof grows by offsetY; in the 444 example its height becomes 75 + 444 = 519.
        roof.sizeDelta = new Vector2(roof.sizeDelta.x, minRoofTileHeight + offsetY);
        leftBorder.anchoredPosition = new Vector2(offsetX, 0);
        rightBorder.anchoredPosition = new Vector2(-offsetX, 0);
    }

    private float GetPositionX(int x, int y)
    {
        // Example: a sprite 300 wide at ratio 0.5 gives 150. With a left neighbour at x 150, the
        // result is 150 + 150 - 24 = 276.
        float position = sprites[x + y * 5].bounds.size.x * selectedSizeRatio;
        if (x > 0)
            position += images[x - 1 + y * 5].rectTransform.anchoredPosition.x - puzzleBlankRadius * selectedSizeRatio;

        return Mathf.RoundToInt(position);
    }

    private float GetPositionY(int x, int y)
    {
        // Example: a sprite 200 tall at ratio 0.5 gives -100. With an upper neighbour at y -100,
        // the result is -100 - 100 + 24 = -176.
        float position = -sprites[x + y * 5].bounds.size.y * selectedSizeRatio;
        if (y > 0)
            position += images[x + (y - 1) * 5].rectTransform.anchoredPosition.y + puzzleBlankRadius * selectedSizeRatio;

        return Mathf.RoundToInt(position);
    }
}
