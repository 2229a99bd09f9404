/*
 * Two-option view for a phone-call event. On each SetViewModel it fills the title, badge, caller,
 * story, reward and confirm texts, and turns on the video button style for ad events. It then
 * skins images and text colors for the view model's country. The reward text goes through an
 * autoresizer built over the reward label and the reward background's RectTransform. That
 * autoresizer is created once and reused.
 */
using I2.Loc;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class PhoneCallPopupView<T> : TwoOptionsPopupView<T> where T : PhoneCallPopupViewModel {
    /// <summary>
    /// Color for the reward value that follows the reward heading.
    /// </summary>
    [Header("Parameters")] [SerializeField] private Color rewardDescriptionColor;

    [Header("Components")] [SerializeField]
    private Image callImage;

    [SerializeField] private Image badgeImage;
    [SerializeField] private Image patternImage;
    [SerializeField] private Image rewardBackgroundImage;

    [SerializeField] private TextMeshProUGUI titleLabel;
    [SerializeField] private TextMeshProUGUI callMessageLabel;
    [SerializeField] private TextMeshProUGUI callerNameLabel;
    [SerializeField] private TextMeshProUGUI rewardLabel;
    [SerializeField] private TextMeshProUGUI badgeLabel;
    [SerializeField] private TextMeshProUGUI confirmButtonLabel;
    [SerializeField] private VideoButtonAnimator videoButtonAnimator;

    /// <summary>
    /// Per-country options below, each looked up with the view model's country in SetSkin.
    /// </summary>
    [Header("Options For Countries")] [SerializeField]
    private CountryDependantColor titleLabelColors;

    [SerializeField] private CountryDependantSprite callImageSprites;
    [SerializeField] private CountryDependantColor badgeImageColor;
    [SerializeField] private CountryDependantSprite patternImageSprites;
    [SerializeField] private CountryDependantColor rewardBackgroundImageColors;
    [SerializeField] private CountryDependantColor messageLabelColors;

    /// <summary>
    /// Created on the first SetViewModel and kept for later ones.
    /// </summary>
    private TextContainerAutoresizer rewardDescriptionTextContainerAutoresizer;
        
    public override void SetViewModel(T viewModel) {
        base.SetViewModel(viewModel);

        // Must run before SetData, which writes the reward text through the autoresizer.
        CreateResponsiveTextContainers();
        SetData();
        SetSkin(viewModel.CurrentCountry);
    }

    private void CreateResponsiveTextContainers() {
        if (rewardDescriptionTextContainerAutoresizer == null)
            rewardDescriptionTextContainerAutoresizer = new TextContainerAutoresizer(new ResponsiveTextMeshProAdapter(rewardLabel), rewardBackgroundImage.GetComponent<RectTransform>(), ResponsiveUiRules.PhoneRewardDescriptionRules);
    }

    private void SetData() {
        titleLabel.text = ViewModel.EventTitle;
        badgeLabel.text = ViewModel.BadgeText;
        // The caller name is prefixed with a tilde and a space.
        callerNameLabel.text = "~ " + ViewModel.CallerName;
        // Formatting turns a null story into an empty string.
        callMessageLabel.text = string.Format("{0}", ViewModel.Story);
        // Example: with white as the reward color, this gives the upper-cased reward word, a
        // colon, a line break, then the description inside a color tag with FFFFFF.
        rewardDescriptionTextContainerAutoresizer.ChangeText(string.Format("{0}:\n<color=#{1}>{2}</color>", ScriptLocalization.GENERAL.REWARD.ToUpper(), ColorUtility.ToHtmlStringRGB(rewardDescriptionColor), ViewModel.RewardDescription));
        confirmButtonLabel.text = ViewModel.ConfirmButtonText.ToUpper();
        videoButtonAnimator.SetVideoStyleActive(ViewModel.AdEvent);
    }

    private void SetSkin(Country currentCountry) {
        titleLabel.color = titleLabelColors.GetOptionForCountry(currentCountry);
        callImage.sprite = callImageSprites.GetOptionForCountry(currentCountry);
        badgeImage.color = badgeImageColor.GetOptionForCountry(currentCountry);
        patternImage.sprite = patternImageSprites.GetOptionForCountry(currentCountry);
        rewardBackgroundImage.color = rewardBackgroundImageColors.GetOptionForCountry(currentCountry);
        callMessageLabel.color = messageLabelColors.GetOptionForCountry(currentCountry);
        // The caller name reuses the message label colors.
        callerNameLabel.color = messageLabelColors.GetOptionForCountry(currentCountry);
    }
}
