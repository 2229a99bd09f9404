/*
 * Draws one collectible cell and keeps it in step with its CkgCellViewModel. SetViewModel must run
 * first: it casts the model, gets the button and background components, fills the fixed texts
 * once, and subscribes so that every UpdateStream emission calls UpdateCell. UpdateCell turns the
 * model's State into one of six looks. Each look sets the button state, the mark index, the button
 * text, the icon, background and bonus state indices, and which of the two button objects is
 * shown. A tap on the active button goes back to DidTapPurchaseButton, and the resulting state
 * change comes back through UpdateStream.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UniRx;
using I2.Loc;
using TMPro;

public class CkgCellView : SectionElementView
{
    [Header("States")]
    [SerializeField] private MultiStateMaterial iconStates;
    /// <summary>
    /// The mark index is chosen per look: the locked, purchase and owned looks use 0, ToClaim uses
    /// 1 and Selected uses 2.
    /// </summary>
    [SerializeField] private MultiStateImage marks;

    [SerializeField] private GameObject topStates;
    /// <summary>
    /// These are fetched from topStates and bottomStates in SetViewModel and are null until then,
    /// so no look may be applied earlier.
    /// </summary>
    private MultiStateImage topBackgroundStates;
    private MultiStateColor topColorStates;

    [SerializeField] private GameObject bottomStates;
    private MultiStateImage bottomBackgroundStates;

    [SerializeField] private ColorSwitchableText bonusText;
    [SerializeField] private MultiStateColor bonusBackground;

    [Header("UI Elements")]
    [SerializeField] private Image icon;
    [SerializeField] private TextMeshProUGUI title;
    [SerializeField] private TextMeshProUGUI bonus;
    [SerializeField] private TextMeshProUGUI bonusDescription;
    [SerializeField] private TextMeshProUGUI unlockDescription;
    [SerializeField] protected TextMeshProUGUI buttonText;
    [SerializeField] private GameObject activeButton;
    [SerializeField] private GameObject inactiveButton;
    /// <summary>
    /// This is taken from activeButton in SetViewModel, so the activeButton object must carry a
    /// MultiStateButtonView.
    /// </summary>
    private MultiStateButtonView button;

    [Header("Parameters")]
    [SerializeField] private int currencyIconSize;

    [Header("TextSettings")]
    [SerializeField] private float bonusNormalFontSize;
    [SerializeField] private float bonusBigFontSize;
    [SerializeField] private float bonusNormalLineSpacing;
    [SerializeField] private float bonusBigLineSpacing;

    [Header("Other")]
    [SerializeField] private SpriteFountainView spriteFountainView;
    [SerializeField] private GameObject glow;

    [SerializeField] private GameObject bonusInfo;
    [SerializeField] private ParticleSingleView particleSingleView;
    [SerializeField] private readonly float buttonInactiveOpacity = 0.5f;
    [SerializeField] private readonly float buttonFullOpacity = 1f;

    private CkgCellViewModel cellViewModel;

    public override void SetViewModel(SectionElementViewModel viewModel)
    {
        base.SetViewModel(viewModel);

        cellViewModel = (CkgCellViewModel) viewModel;

        // The view model emits on this stream after each state recompute and after each tap, so
        // the cell is redrawn every time.
        cellViewModel.UpdateStream.Subscribe(_ => { UpdateCell(); });

        button = activeButton.GetComponent<MultiStateButtonView>();

        // This starting state only holds until the UpdateCell call at the end of SetViewModel
        // replaces it with the look for the current State.
        button.SetViewModel(new MultiStateButtonViewModel(MultiGlassButtonViewState.InvestProcess));

        button.ViewModel.ButtonTapStream.Subscribe(_ =>
        {
            cellViewModel.DidTapPurchaseButton();
        });


        title.text = cellViewModel.Name.ToUpper();

        bonus.text = cellViewModel.BonusString;

        // Each space becomes a line break, so every word sits on its own line; for example "More
        // stars" becomes "More\nstars".
        bonusDescription.text = cellViewModel.BonusDescription.Replace(" ", "\n");

        unlockDescription.text = cellViewModel.UnlockDescription;

        icon.sprite = cellViewModel.Icon;

        topBackgroundStates = topStates.GetComponent<MultiStateImage>();
        topColorStates = topStates.GetComponent<MultiStateColor>();

        bottomBackgroundStates = bottomStates.GetComponent<MultiStateImage>();

        spriteFountainView.SetViewModel(cellViewModel.FountainViewModel);

        particleSingleView.SetViewModel(cellViewModel.CreateParticleSingleViewModel());


        // A bonus within Double.Epsilon of zero counts as no bonus. The bonus block is then hidden
        // and the unlock description switches to the big font size and line spacing to fill the
        // space.
        if (Math.Abs(cellViewModel.Bonus) < Double.Epsilon)
        {
            bonusInfo.SetActive(false);
            unlockDescription.fontSize = bonusBigFontSize;
            unlockDescription.lineSpacing = bonusBigLineSpacing;
        }
        else
        {
            bonusInfo.SetActive(true);
            unlockDescription.fontSize = bonusNormalFontSize;
            unlockDescription.lineSpacing = bonusNormalLineSpacing;
        }

        // This draws the initial look after every component reference above has been assigned.
        UpdateCell();
    }

    #region CellActivation
    public override void Activate()
    {
        // The cell is redrawn before base activation runs, so it shows the current state when it
        // becomes active.
        SetCellToStateActive(true);

        base.Activate();
    }

    public override void Deactivate()
    {
        SetCellToStateActive(false);

        base.Deactivate();
    }

    /// <summary>
    /// Both activation paths only redraw from the view model's current State; the look depends on
    /// the model and not on the argument.
    /// </summary>
    private void SetCellToStateActive(bool active)
    {
        UpdateCell();
    }
    #endregion

    private void UpdateCell()
    {
        SetState(cellViewModel.State);
        // The glow is on only while the item can be claimed and is switched off in every other
        // state.
        glow.SetActive(cellViewModel.State == CkgState.ToClaim);
    }

    private void SetState(CkgState state)
    {
        // Any CkgState value outside these six cases throws.
        switch (state)
        {
            case CkgState.ToPurchase:
                SetToPurchaseLook();
                break;
            case CkgState.LockedAchievable:
                SetLockedLook();
                break;
            case CkgState.LockedPuzzleInProgress:
                SetLockedPuzzleInProgress();
                break;
            case CkgState.ToClaim:
                SetToClaimLook();
                break;
            case CkgState.Owned:
                SetOwnedLook();
                break;
            case CkgState.Selected:
                SetSelectedLook();
                break;
            default:
                throw new ArgumentOutOfRangeException(nameof(state), state, null);
        }
    }

    private void SetLockedLook()
    {
        // A locked item gets a disabled button state, and its inactive button object is shown
        // instead of the active one, so it receives no taps.
        button.SetState(MultiGlassButtonViewState.Disabled);

        marks.SetState(0); // Normal

        buttonText.text = cellViewModel.GetButtonText().ToUpper();

        SetInactiveIcon();

        SetNormalBackround();
        SetInactiveBackgroundOpacity();
        SetInactiveBonusOpacity();

        SetInactiveButton();
    }

    private void SetLockedPuzzleInProgress()
    {
        button.SetState(MultiGlassButtonViewState.DisabledButtonEnabled);

        marks.SetState(0); // Normal

        // This text is not uppercased. For a puzzle-bound pet it is a progress count such as
        // "3/8".
        buttonText.text = cellViewModel.GetButtonText();

        SetInactiveIcon();

        SetNormalBackround();
        SetInactiveBackgroundOpacity();
        SetInactiveBonusOpacity();

        SetActiveButton();
    }

    private void SetToPurchaseLook()
    {
        button.SetState(MultiGlassButtonViewState.Expensive);

        marks.SetState(0); // Normal

        // This uses TextMeshPro rich text: the price, then the sprite named star at
        // currencyIconSize. For example, price 50 with size 40 gives "50 <size=40><sprite
        // name=star></size>".
        buttonText.text = $"{cellViewModel.GetButtonText()} <size={currencyIconSize}><sprite name=star></size>";

        SetInactiveIcon();

        SetNormalBackround();
        SetInactiveBackgroundOpacity();
        SetInactiveBonusOpacity();

        SetActiveButton();
    }

    private void SetToClaimLook()
    {
        button.SetState(MultiGlassButtonViewState.Twin);
        marks.SetState(1); // New

        buttonText.text = cellViewModel.GetButtonText().ToUpper();

        SetNormalIcon();
        SetNormalBackround();
        SetFullBackgroundOpacity();
        SetFullBonusOpacity();

        SetActiveButton();
    }

    private void SetOwnedLook()
    {
        button.SetState(MultiGlassButtonViewState.Disabled);
        marks.SetState(0); // Normal

        buttonText.text = cellViewModel.GetButtonText().ToUpper();
        // UnlockDescription calls the model's GetUnlockDescription on each read, so this picks up
        // any text that has changed since SetViewModel first set it.
        unlockDescription.text = cellViewModel.UnlockDescription;

        SetNormalIcon();
        SetNormalBackround();
        SetFullBackgroundOpacity();
        SetFullBonusOpacity();

        SetActiveButton();
    }

    private void SetSelectedLook()
    {
        button.SetState(MultiGlassButtonViewState.Off);
        marks.SetState(2); // Equipped
        // Unlike the other looks, this one reads the localized hide label directly and does not
        // call GetButtonText.
        buttonText.text = ScriptLocalization.GENERAL.HIDE.ToUpper();

        SetNormalIcon();

        SetSelectedBackround();
        SetFullBackgroundOpacity();
        SetFullBonusOpacity();

        SetActiveButton();
    }

    #region AppearanceSettings

    /// <summary>
    /// Across these helpers, state index 0 is the full or normal look and index 1 is the inactive
    /// or selected variant.
    /// </summary>
    private void SetNormalIcon()
    {
        iconStates.SetState(0);
    }

    private void SetInactiveIcon()
    {
        iconStates.SetState(1);
    }

    private void SetNormalBackround()
    {
        topBackgroundStates.SetState(0);
        bottomBackgroundStates.SetState(0);
    }

    private void SetSelectedBackround()
    {
        topBackgroundStates.SetState(1);
        bottomBackgroundStates.SetState(1);
    }

    /// <summary>
    /// Opacity is switched only on the top part through its color states. The bottom part has
    /// background states only.
    /// </summary>
    private void SetFullBackgroundOpacity()
    {
        topColorStates.SetState(0);
    }

    private void SetInactiveBackgroundOpacity()
    {
        topColorStates.SetState(1);
    }

    private void SetFullBonusOpacity()
    {
        // The text color switch and the background index change together: true goes with state 0
        // here, and false goes with state 1 in the inactive helper.
        bonusText.SetTextColor(true);
        bonusBackground.SetState(0);
    }

    private void SetInactiveBonusOpacity()
    {
        bonusText.SetTextColor(false);
        bonusBackground.SetState(1);
    }

    private void SetActiveButton()
    {
        // The two button objects are always switched as a pair, so exactly one of them is visible.
        activeButton.SetActive(true);
        inactiveButton.SetActive(false);
    }

    private void SetInactiveButton()
    {
        activeButton.SetActive(false);
        inactiveButton.SetActive(true);
    }
    #endregion

    //Animation Events
    private void TurnOnGlow()
    {
        // This is driven from animation events. The next UpdateCell call sets the glow again from
        // State.
        glow.SetActive(true);
    }

    private void TurnOffGlow()
    {
        glow.SetActive(false);
    }

}
