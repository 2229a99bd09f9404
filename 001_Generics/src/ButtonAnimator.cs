/*
 * Replaces a Button's own transition with a sprite swap and a height squash: pointer down shows a
 * pressed sprite and shrinks the content container's parent, and pointer up restores both. Sprite
 * pairs are loaded from Resources under UI/Buttons, with the pressed sprite named by the _pushed
 * suffix, and cached by sprite name. Before each swap the code checks that the image still shows
 * the sprite it last set, and re-resolves the pair from the current sprite if not.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class ButtonAnimator : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    [Header("References")]
    [SerializeField]
    private Button button;

    [SerializeField]
    private RectTransform buttonContentContainer;

    private Sprite normalButtonSprite;
    private Sprite pressedButtonSprite;

    private const string buttonPaths = "UI/Buttons";
    private const string pressButtonSufix = "_pushed";

    private ResourcesLoader resourcesLoader = new ResourcesLoader();
    private Image buttonImage;
    private RectTransform buttonRectTransform;
    private Dictionary<string, Sprite> buttonSprites = new Dictionary<string, Sprite>();
    /// <summary>
    /// Original height of the parent RectTransform, read once in Awake; the pressed height is this
    /// minus heightChangeOnPress.
    /// </summary>
    private float buttonHeight;

    [Header("Parameters")]
    [SerializeField]
    protected float heightChangeOnPress = 12;

    protected virtual void Awake()
    {
        this.buttonImage = button.image;
        this.buttonRectTransform = this.buttonContentContainer.parent.GetComponent<RectTransform>();
        this.buttonHeight = this.buttonRectTransform.sizeDelta.y;
        // Turned off so the Button's own transition does not compete with the sprite swap done
        // here.
        this.button.transition = Selectable.Transition.None;
        SetCurrentSprites(this.buttonImage.sprite.name);
    }

    /// <summary>
    /// Stripping the suffix makes both Blue and Blue_pushed resolve to the pair Blue and
    /// Blue_pushed. On a cache miss it loads the pair and recurses; the retry finds them only
    /// because AddNewSprites keys each sprite by its own name.
    /// </summary>
    private void SetCurrentSprites(string buttonSpriteName)
    {
        var name = buttonSpriteName.Replace(pressButtonSufix, string.Empty);

        this.buttonSprites.TryGetValue(name, out normalButtonSprite);

        if (normalButtonSprite != null)
        {
            this.pressedButtonSprite = this.buttonSprites[name + pressButtonSufix];
        }
        else
        {
            AddNewSprites(name);
            SetCurrentSprites(name);
        }
    }

    private void AddNewSprites(string buttonSpriteName)
    {
        var normalSprite = this.resourcesLoader.LoadSprite(string.Format("{0}/{1}", buttonPaths, buttonSpriteName));
        this.buttonSprites.Add(normalSprite.name, normalSprite);

        var pressedSprite = this.resourcesLoader.LoadSprite(string.Format("{0}/{1}", buttonPaths, buttonSpriteName + pressButtonSufix));
        this.buttonSprites.Add(pressedSprite.name, pressedSprite);
    }

    protected virtual void SetNormalButton()
    {
        // A mismatch means other code changed the image's sprite during the press, so the pair is
        // re-resolved from that sprite first.
        if (DidSpriteChange(this.pressedButtonSprite.name))
        {
            SetCurrentSprites(this.buttonImage.sprite.name);
        }

        SetRectTransformSize(0);

        this.buttonImage.sprite = normalButtonSprite;
        this.buttonContentContainer.offsetMin = new Vector2(buttonContentContainer.offsetMin.x, heightChangeOnPress);
    }

    private bool DidSpriteChange(string expectedSpriteName)
    {
        return !buttonImage.sprite.name.Equals(expectedSpriteName);
    }

    protected virtual void SetPressedButton()
    {
        if (DidSpriteChange(this.normalButtonSprite.name))
        {
            SetCurrentSprites(this.buttonImage.sprite.name);
        }

        // With a height of 100 and heightChangeOnPress of 12, the pressed height is 88, and the
        // content container's bottom offset goes from 12 to 0.
        SetRectTransformSize(heightChangeOnPress);

        this.buttonImage.sprite = this.pressedButtonSprite;
        this.buttonContentContainer.offsetMin = new Vector2(buttonContentContainer.offsetMin.x, 0);
    }

    private void SetRectTransformSize(float offset)
    {
        this.buttonRectTransform.sizeDelta = new Vector2(this.buttonRectTransform.sizeDelta.x, buttonHeight - offset);
    }

    /// <summary>
    /// This is not gated on interactable, so a press always ends in the normal state.
    /// </summary>
    public void OnPointerUp(PointerEventData eventData)
    {
        SetNormalButton();
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        if (!this.button.interactable)
        {
            return;
        }

        SetPressedButton();
    }
}
