using UnityEngine;
using TMPro;
using UnityEngine.UI;
using UniRx;
using Zenject;

// The UI elements displaying info about active modifiers (name, timer etc.)
public abstract class ModifierCapsule : UIElement 
{
	/// <summary>
	/// Fields are assigned in the inspector.
	/// </summary>
	[Header("Components")]
    [SerializeField]
    protected TextMeshProUGUI nameLabel;
    [SerializeField]
    protected TextMeshProUGUI timeLeftLabel;
    [SerializeField]
    protected ModifierCapsuleSlider modifierCapsuleSlider;
    [SerializeField]
    protected Image fillImage;

    [Header("Variables")]
    [SerializeField]
    protected Sprite normalSprite;

    protected Modifier currentModifier;

    /// <summary>
    /// Counts overlapping matching modifiers so the capsule hides only after the last one ends.
    /// </summary>
    protected int modifiersInProgress;

    protected TimeFormatter timeFormatter;

    protected ModifiersManager modifiersManager;

    private readonly DisposeBag disposeBag = new DisposeBag();

    [Inject]
    public void ConstructWithInjection(ModifiersManager modifiersManager)
    {
        this.modifiersManager = modifiersManager;

        // Clears earlier subscriptions so repeated injection does not double-count modifiers.
        disposeBag.ClearDisposables();

        disposeBag.AddDisposable(modifiersManager.ModifierAddStream.Subscribe(OnModifierAdd));
        disposeBag.AddDisposable(modifiersManager.ModifierRemoveStream.Subscribe(OnModifierRemove));

        timeFormatter = new TimeFormatter();
    }


    private void Update()
    {
    	// Guards against reading currentModifier before any matching modifier is added.
    	if(modifiersInProgress > 0)
    	{
    		SetTimeLabelText();
            modifierCapsuleSlider.UpdateSlider(currentModifier.TimeLeft);
    	}
    }

    protected virtual void SetTimeLabelText()
    {
        timeLeftLabel.text = FormatTime(currentModifier.TimeLeft, 0);
    }

    protected string FormatTime(float timeInSeconds, int importantDigits)
    {
        return timeFormatter.FormatWithSecondsAndMinutesUsing3Letters(timeInSeconds, importantDigits);
    }

    // Gets called when new modifier is added.
    // Checks if modifier is the expected one.
    // If it is, display info about it.
    protected virtual void OnModifierAdd(Modifier modifier)
    {
    	if(!ExpectedModifier(modifier))
    	{
    		return;
    	}

        // The newest matching modifier replaces the displayed one, while the count keeps earlier
        // ones alive.
        currentModifier = modifier;

        modifiersInProgress++;

        // sets the name and total time of the modifier
        SetStaticTextLabels();

        // change the background image of the capsule (normal or negative)
        SetBackgroundSprite();

        gameObject.SetActive(true);

        // The duration must be set before Update drives the slider, or the fill ratio divides by
        // the old value.
        modifierCapsuleSlider.SetDuration(modifier.Duration);
    }

	protected virtual void SetStaticTextLabels()
    {
        nameLabel.text = currentModifier.Name;

        timeLeftLabel.text = currentModifier.TimeLeft.ToString();
    }

    protected virtual void SetBackgroundSprite()
    {
        fillImage.sprite = normalSprite;
    }

    // Gets called when a modifier is removed.
    // If modifier is the expected one, hide the capsule.
    protected virtual void OnModifierRemove(Modifier modifier)
    {
        if(!ExpectedModifier(modifier))
        {
            return;
        }

        modifiersInProgress--;

        // Using <= also hides the capsule if removals outnumber additions.
        if (modifiersInProgress <= 0)
        {
            gameObject.SetActive(false);
        }
    }

    protected abstract bool ExpectedModifier(Modifier modifier);
}
