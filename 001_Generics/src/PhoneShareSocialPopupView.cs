/*
 * Wires the share popup's buttons to new button view models and switches between two button sets.
 * Each of the five social buttons gets its own share view model, so tapping any of them counts as
 * a share. The cancel button gets a resign view model. SetChinaVersion shows exactly one
 * container: the normal set when false, the China set when true.
 */
using UnityEngine;

public class PhoneShareSocialPopupView<T> : BasePopupView<T> where T : PhoneShareSocialPopupViewModel
{
    [SerializeField] private ReactiveButtonView cancelButton;
    [SerializeField] private GameObject normalButtonsContainer;
    [SerializeField] private GameObject chinaButtonsContainer;
    
    [SerializeField, Header("Social Media Buttons")] private ReactiveButtonView facebookButton;
    [SerializeField] private ReactiveButtonView twitterButton;
    [SerializeField] private ReactiveButtonView instagramButton;
    [SerializeField] private ReactiveButtonView weiboButton;
    [SerializeField] private ReactiveButtonView weChatButton;

    public override void SetViewModel(T viewModel)
    {
        base.SetViewModel(viewModel);
        
        facebookButton.SetViewModel(ViewModel.CreateViewModelForSocialMediaButton());
        twitterButton.SetViewModel(ViewModel.CreateViewModelForSocialMediaButton());
        instagramButton.SetViewModel(ViewModel.CreateViewModelForSocialMediaButton());
        weiboButton.SetViewModel(ViewModel.CreateViewModelForSocialMediaButton());
        weChatButton.SetViewModel(ViewModel.CreateViewModelForSocialMediaButton());
        // Each call creates new button view models and subscriptions, so calling SetViewModel
        // again adds new ones rather than reusing the earlier ones.
        cancelButton.SetViewModel(ViewModel.CreateViewModelForCancelButton());
    }

    public void SetChinaVersion(bool isChina)
    {
        normalButtonsContainer.SetActive(!isChina);
        chinaButtonsContainer.SetActive(isChina);
    }
}
