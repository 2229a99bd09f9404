/*
 * Fills a phone-call reward popup from its view model. SetViewModel runs the base setup, builds
 * the reward-text autoresizer once, writes the labels and then applies sprites and colors for the
 * view model's country. The autoresizer has to exist before SetData, because SetData writes the
 * reward text through it. A view can receive several view models in turn: only the autoresizer is
 * kept between them, and the labels and skin are rewritten each time.
 */
using I2.Loc;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class PhoneCallRewardPopupView<T> : InfoPopupView<T> where T : PhoneCallRewardPopupViewModel
{
    [SerializeField, Header("Parameters")] private Color rewardDescriptionColor;

    [SerializeField, Header("Components")] private Image callImage;
    [SerializeField] private Image badgeImage;
    [SerializeField] private Image patternImage;
    [SerializeField] private Image rewardBackgroundImage;
    [SerializeField] private GameObject videoTape;
    [SerializeField] private TextMeshProUGUI callMessageLabel;
    [SerializeField] private TextMeshProUGUI rewardLabel;
    [SerializeField] private TextMeshProUGUI badgeLabel;
    [SerializeField] private TextMeshProUGUI confirmButtonLabel;

    [SerializeField, Header("Options For Countries")] private CountryDependantSprite callImageSprites;
    [SerializeField] private CountryDependantColor badgeImageColor;
    [SerializeField] private CountryDependantSprite patternImageSprites;
    [SerializeField] private CountryDependantColor rewardBackgroundImageColors;
    [SerializeField] private CountryDependantColor messageLabelColors;

    private TextContainerAutoresizer rewardDescriptionTextContainerAutoresizer;

    public override void SetViewModel(T viewModel)
    {
        base.SetViewModel(viewModel);

        CreateResponsiveTextContainers();
        SetData();
        SetSkin(viewModel.CurrentCountry);
    }

    private void CreateResponsiveTextContainers()
    {
        // Built only on the first call. Later SetViewModel calls reuse it, and it stays bound to
        // rewardLabel and the reward background's RectTransform.
        if (rewardDescriptionTextContainerAutoresizer != null) return;

        rewardDescriptionTextContainerAutoresizer = new TextContainerAutoresizer(new ResponsiveTextMeshProAdapter(rewardLabel),
            rewardBackgroundImage.GetComponent<RectTransform>(), ResponsiveUiRules.PhoneRewardDescriptionRules);
    }
    
    private void SetData()
    {
        badgeLabel.text = ViewModel.BadgeText;
        callMessageLabel.text = ViewModel.Thanks;
        // The reward text goes through the autoresizer rather than rewardLabel.text, so the
        // background can follow the text size. The description is wrapped in a rich-text color tag
        // built from rewardDescriptionColor as six RGB hex digits, so alpha is not carried over.
        rewardDescriptionTextContainerAutoresizer.ChangeText($"{ScriptLocalization.GENERAL.REWARD.ToUpper()}:\n<color=#{ColorUtility.ToHtmlStringRGB(rewardDescriptionColor)}>{ViewModel.RewardDescription}</color>");
        // Joins the upper-cased localized collect word, the formatted value and the button
        // description, separated by single spaces.
        confirmButtonLabel.text = $"{ScriptLocalization.GENERAL.COLLECT.ToUpper()} {ViewModel.FormattedRewardValue} {ViewModel.ButtonRewardDescription}";

        // The video tape graphic is shown only when the event is an ad event.
        videoTape.gameObject.SetActive(ViewModel.AdEvent);
    }

    private void SetSkin(Country currentCountry)
    {
        // Each visual option is looked up by country on its own. The reward text color is fixed by
        // rewardDescriptionColor and is not part of this country skin.
        callImage.sprite = callImageSprites.GetOptionForCountry(currentCountry);
        badgeImage.color = badgeImageColor.GetOptionForCountry(currentCountry);
        patternImage.sprite = patternImageSprites.GetOptionForCountry(currentCountry);
        rewardBackgroundImage.color = rewardBackgroundImageColors.GetOptionForCountry(currentCountry);
        callMessageLabel.color = messageLabelColors.GetOptionForCountry(currentCountry);
    }
}
