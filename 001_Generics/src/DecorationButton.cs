/*
 * Maps a decoration cell state onto the button: which of two containers is shown, which sprite the
 * inherited button uses, whether it can be tapped, and its upper-cased localized label.
 * SetButtonLook is the entry point, and the private helpers only touch the containers and the
 * button. SetActiveButtonText is also public, so a subclass view can overwrite the label after
 * SetButtonLook has run.
 */
using I2.Loc;
using UnityEngine;
using UnityEngine.UI;

public class DecorationButton : ReactiveButtonView
{
    [Header("Switchables")]
    [SerializeField] private GameObject activeButtonContainer;
    [SerializeField] private GameObject disabledButtonContainer;

    [Header("Sprite Parameters")]
    [SerializeField] private Sprite lockedSprite;
    [SerializeField] private Sprite unlockInProgressSprite;
    [SerializeField] private Sprite claimableSprite;
    [SerializeField] private Sprite activeSprite;
    [SerializeField] private Sprite disabledSprite;

    [Header("Components")]
    [SerializeField] private TMPro.TextMeshProUGUI activeButtonLabel;



    public void SetButtonLook(DecorationCellState decorationCellState, bool canDecorationBeHidden)
    {
        switch (decorationCellState)
        {
            case DecorationCellState.Locked:
                // Locked only swaps to the disabled container, so sprite, interactability and
                // label keep whatever an earlier state left.
                SetActiveContainer(false);
                break;

            case DecorationCellState.UnlockInProgress:
                SetActiveContainer(true);
                // No label is written for UnlockInProgress, so the previous text stays unless the
                // caller writes one afterwards.
                SetActiveButton(unlockInProgressSprite, true);
                break;

            case DecorationCellState.Claimable:
                SetActiveContainer(true);
                SetActiveButton(claimableSprite, true);
                SetActiveButtonText(ScriptLocalization.GENERAL.CLAIM.ToUpper());
                break;

            case DecorationCellState.Active:
                SetActiveContainer(true);
                // When canDecorationBeHidden is false, the button cannot be tapped and reads
                // ACTIVE instead of HIDE.
                SetActiveButton(activeSprite, canDecorationBeHidden);
                string text = canDecorationBeHidden ?
                    ScriptLocalization.GENERAL.HIDE.ToUpper()
                    : ScriptLocalization.GENERAL.ACTIVE.ToUpper();
                SetActiveButtonText(text);
                break;

            case DecorationCellState.Disabled:
                SetActiveContainer(true);
                SetActiveButton(disabledSprite, true);
                SetActiveButtonText(ScriptLocalization.GENERAL.SHOW.ToUpper());
                break;
        }
    }

    private void SetActiveContainer(bool active)
    {
        // The two containers are toggled opposite to each other, so showing one hides the other.
        activeButtonContainer.SetActive(active);
        disabledButtonContainer.SetActive(!active);
    }

    private void SetActiveButton(Sprite sprite, bool interactable)
    {
        button.interactable = interactable;
        button.image.sprite = sprite;
    }

    public void SetActiveButtonText(string text)
    {
        activeButtonLabel.text = text;
    }
}
