/*
 * Unity view for one recipe cell that shows one of three looks (locked, to-claim or owned), chosen
 * from the view model's State. SetViewModel wires the update stream to redraw and builds a
 * multi-state button whose taps go to the view model's purchase handler. It sets name, bonus and
 * description, then draws the current state. Each look toggles the frame overlay, icon glow, claim
 * button, exclamation mark and description. Locked and to-claim load one shared locked icon by
 * path, while owned uses the recipe's own sprite and hides the button. Activate and Deactivate
 * record IsActive and redraw.
 */
using System;
using I2.Loc;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using UniRx;
using VALLAREX;
using Zenject;

public class RecipeCellView : SectionElementView
{
    [Header("UI Elements")]
    [SerializeField] private TextMeshProUGUI title;
    [SerializeField] private Image icon;
    [SerializeField] private GameObject iconGlow;
    [SerializeField] private TextMeshProUGUI bonus;
    [SerializeField] private TextMeshProUGUI description;
    [SerializeField] private TextMeshProUGUI buttonLabel;
    [SerializeField] private Button claimButton;

    [Header("Switchable resources")]
    [SerializeField] private MultiStateTextMeshProText buttonSwitchableLabel;
    [SerializeField] private MultiStateButtonView multiStateButton;
    
    [Header("Marks")]
    [SerializeField] private GameObject exclamationMark;
    [SerializeField] private GameObject unlockedFrameOverlay;
    private ResourcesLoader resourcesLoader;
    private RecipeCellViewModel cellViewModel;

    [Inject]
    public void ConstructWithInjection(ResourcesLoader resourcesLoader)
    {
        this.resourcesLoader = resourcesLoader;
    }

    public override void SetViewModel(SectionElementViewModel viewModel)
    {
        base.SetViewModel(viewModel);
        
        // The cast throws InvalidCastException unless a RecipeCellViewModel is passed.
        cellViewModel = (RecipeCellViewModel) viewModel;
        
        cellViewModel.UpdateStream
                     .Subscribe(_ => UpdateCell());

        // The button's view model must be set before the next statement, which reads
        // multiStateButton.ViewModel to subscribe to taps.
        multiStateButton.SetViewModel(cellViewModel.ButtonViewModel());

        multiStateButton.ViewModel.ButtonTapStream
                        .Subscribe(_ => cellViewModel.DidTapPurchaseButton());

        title.text = cellViewModel.Name;
        bonus.text = cellViewModel.BonusString;
        // Each state look rewrites the description again, so the text follows the unlock.
        description.text = cellViewModel.Description;
        
        // The update stream fires only on later changes, so the first draw is done here.
        UpdateCell();
    }

    public bool IsActive { get; private set; }

    public override void Activate()
    {
        SetCellToStateActive(true);
        base.Activate();
    }

    public override void Deactivate()
    {
        SetCellToStateActive(false);
        base.Deactivate();
    }
    
    public void SetCellToStateActive(bool active)
    {
        // IsActive is only recorded for callers; UpdateCell draws from the state alone.
        IsActive = active;
        UpdateCell();
    }
    
    private void UpdateCell()
    {
        SetState(cellViewModel.State);
    }

    private void SetIcon(Sprite icon)
    {
        this.icon.sprite = icon;
    }

    private void SetState(CkgState state)
    {
        switch(state)
        {
            case CkgState.LockedAchievable:
                SetLockedLook();
                break;
            case CkgState.ToClaim:
                SetToClaimLook();
                break;
            case CkgState.Owned:
                SetOwnedLook();
                break;
            default:
                // Any state outside these three throws, so each new CkgState value needs a case
                // here.
                throw new ArgumentOutOfRangeException("state", state, null);
        }
    }

    private void SetLockedLook()
    {
        unlockedFrameOverlay.SetActive(false);
        SetIcon(resourcesLoader.LoadSprite(cellViewModel.IconLockedPath));
        iconGlow.SetActive(false);
        claimButton.gameObject.SetActive(true);
        // The button is visible but not interactable, so no taps arrive while locked; the view
        // model also ignores taps in LockedAchievable.
        claimButton.interactable = false;

        // The button and its label use state 0 in the locked look and state 1 in the to-claim
        // look, so the two must stay in step.
        multiStateButton.SetState(0);
        buttonSwitchableLabel.SetState(0);

        buttonLabel.text = ScriptLocalization.GENERAL.LOCKED.ToUpper();
        exclamationMark.SetActive(false);
        description.text = cellViewModel.Description;
    }

    private void SetToClaimLook()
    {
        unlockedFrameOverlay.SetActive(false);
        SetIcon(resourcesLoader.LoadSprite(cellViewModel.IconLockedPath));
        iconGlow.SetActive(true);
        claimButton.gameObject.SetActive(true);
        claimButton.interactable = true;

        multiStateButton.SetState(1);
        buttonSwitchableLabel.SetState(1);

        buttonLabel.text = ScriptLocalization.GENERAL.CLAIM.ToUpper();
        exclamationMark.SetActive(true);
        description.text = cellViewModel.Description;
    }

    private void SetOwnedLook()
    {
        unlockedFrameOverlay.SetActive(true);
        SetIcon(cellViewModel.Icon);
        iconGlow.SetActive(false);
        // The owned look hides the button and leaves the multi-state indices alone; the other
        // looks set them again.
        claimButton.gameObject.SetActive(false);
        exclamationMark.SetActive(false);
        description.text = cellViewModel.Description;
    }
}
