/*
 * Shows a bonus-choice panel whose content comes entirely from a WhatsCookingBonusViewModel.
 * SetViewModel binds it: visibility, update and animation streams are subscribed, each of the four
 * buttons gets its own button view model, and the country tile sprite is picked. Every update
 * pushes the pot state, icons and label text and colour from the view model. Animations fire an
 * Animator trigger named by the view model. Steam particle lifetime is set once in Awake from the
 * screen aspect ratio.
 */
using System;
using UniRx;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class WhatsCookingBonusView : MonoBehaviour {

    [SerializeField] private MultiStateImage potImage;
    [SerializeField] private Image bonusIcon;
    [SerializeField] private Image investmentIcon;
    [SerializeField] private GameObject investmentIconObject;
    [SerializeField] private GameObject investmentCross;
    [SerializeField] private TextMeshProUGUI storyLabel;
    [SerializeField] private TextMeshProUGUI bonusDescriptionLabel;
    [SerializeField] private ReactiveButtonView freeButtonView;
    [SerializeField] private ReactiveButtonView starsButtonView;
    [SerializeField] private ReactiveButtonView acceptButtonView;
    [SerializeField] private ReactiveButtonView kitchenNinjaButtonView;
    [SerializeField] private TextMeshProUGUI freeButtonLabel;
    [SerializeField] private TextMeshProUGUI starsButtonLabel;
    [SerializeField] private TextMeshProUGUI acceptButtonLabel;
    [SerializeField] private TextMeshProUGUI kitchenNinjaButtonLabel;
    [SerializeField] private Image bigTilesImage;
    [SerializeField] private CountryDependantSprite bigTiles;
    [SerializeField] private ParticleSystem steamParticleSystem;
    [SerializeField] private float minSteamLifetime = 3.55f;
    [SerializeField] private float maxSteamLifetime = 6.55f;
    private Animator animator;
    
    private WhatsCookingBonusViewModel viewModel;

    /// <summary>
    /// Holds the stream subscriptions made in SetViewModel so they can be dropped together when the
    /// view is rebound.
    /// </summary>
    private readonly DisposeBag disposeBag = new DisposeBag();

    private void Awake() {
        // Animate uses this Animator, so it must be set before the animate stream emits; it is
        // looked up on the same GameObject.
        animator = GetComponent<Animator>();
        SetParticleSystemLifetime();
    }

    private void SetParticleSystemLifetime() {
        var steamMainModule = steamParticleSystem.main;
        steamMainModule.startLifetime = CalculateParticleLifetime((float) Screen.width / (float) Screen.height);
    }

    /// <summary>
    /// Linear in the width/height ratio, so wider screens get shorter-lived steam: a 9:16 portrait
    /// screen gives 0.5625 and -10.35 * 0.5625 + 11.3 ≈ 5.48 seconds, while a 3:4 screen gives 0.75
    /// and about 3.54.
    /// </summary>
    private float CalculateParticleLifetime(float screenRatio) {
        return -10.35f * screenRatio + 11.3f;
    }

    private void SetVisible(bool visible) {
        gameObject.SetActive(visible);
    }

    public void SetViewModel(WhatsCookingBonusViewModel viewModel) {
        // Runs before any new subscription is added, so the bag is emptied of whatever an earlier
        // SetViewModel call put there.
        disposeBag.ClearDisposables();
        this.viewModel = viewModel;
        disposeBag.AddDisposable(this.viewModel.VisibleStream.Subscribe(SetVisible));
        disposeBag.AddDisposable(this.viewModel.UpdateStream.Subscribe(_ => UpdateView()));
        disposeBag.AddDisposable(this.viewModel.AnimateStream.Subscribe(_ => Animate()));
        freeButtonView.SetViewModel(this.viewModel.CreateButtonViewModel(WhatsCookingChoice.Free));
        starsButtonView.SetViewModel(this.viewModel.CreateButtonViewModel(WhatsCookingChoice.Stars));
        acceptButtonView.SetViewModel(this.viewModel.CreateButtonViewModel(WhatsCookingChoice.Accept));
        kitchenNinjaButtonView.SetViewModel(this.viewModel.CreateButtonViewModel(WhatsCookingChoice.KitchenNinja));
        bigTilesImage.sprite = bigTiles.GetOptionForCountry(viewModel.CurrentCountry);
    }

    private void UpdateView() {
        potImage.SetState(viewModel.PotIndex);
        UpdateIcons();
        UpdateLabels();
    }

    private void UpdateIcons() {
        bonusIcon.sprite = viewModel.ModifierSprite;
        // The investment sprite is assigned only for investment modifiers; otherwise it keeps its
        // old sprite, but the lines below hide it.
        if (viewModel.IsInvestmentModifier) {
            investmentIcon.sprite = viewModel.InvestmentSprite;
        }
        

        // These four toggles show either the plain bonus icon or the investment icon with its
        // object and cross, never both.
        investmentIconObject.SetActive(viewModel.IsInvestmentModifier);
        bonusIcon.gameObject.SetActive(!viewModel.IsInvestmentModifier);
        investmentIcon.gameObject.SetActive(viewModel.IsInvestmentModifier);
        investmentCross.SetActive(viewModel.IsInvestmentModifier);
    }

    private void UpdateLabels() {
        storyLabel.text = viewModel.Story;
        bonusDescriptionLabel.text = viewModel.Description;
        // Red for negative modifiers, green otherwise; the 0–255 channel values are divided by 255
        // because Color takes components from 0 to 1.
        bonusDescriptionLabel.color = viewModel.IsNegativeModifier
            ? new Color(223f / 255f, 108f / 255f, 115f / 255f)
            : new Color(44f / 255f, 177f / 255f, 119f / 255f);
        
        freeButtonLabel.text = viewModel.FreeButtonText;
        starsButtonLabel.text = viewModel.StarsButtonText;
        acceptButtonLabel.text = viewModel.AcceptButtonText;
        kitchenNinjaButtonLabel.text = viewModel.KitchenNinjaButtonText;
    }

    private void Animate() {
        animator.SetTrigger(viewModel.AnimationTrigger);
    }
}
