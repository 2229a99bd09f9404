/*
 * Info popup view that copies the title, the description and the upper-cased button text from its
 * view model into labels on every open. It does this before the base open runs.
 */
using I2.Loc;
using TMPro;
using UnityEngine;
using Utilities;

public class OfflinePopupView<T> : InfoPopupView<T> where T : OfflinePopupViewModel {
    [SerializeField] private TextMeshProUGUI titleLabel;
    [SerializeField] private TextMeshProUGUI descriptionLabel;
    [SerializeField] private TextMeshProUGUI buttonLabel;
        
    protected override void OpenPopup() {
        titleLabel.text = ViewModel.Title;
        descriptionLabel.text = ViewModel.Description;
        buttonLabel.text = ViewModel.ButtonText.ToUpper();

        base.OpenPopup();
    }
}
