/*
 * Fills the welcome screen from its view model: a static title and button text, one description
 * per label, and a newly created button view model. The view model's active stream toggles the
 * object on and off.
 */
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UniRx;

public class CofWelcomeView : MonoBehaviour {
	[SerializeField] private TextMeshProUGUI titleLabel;
	[SerializeField] private List<TextMeshProUGUI> descriptionLabels;
	[SerializeField] private ReactiveButtonView buttonView;
	[SerializeField] private TextMeshProUGUI buttonLabel;

	public CofWelcomeViewModel ViewModel { get; private set; }

	private readonly DisposeBag disposeBag = new DisposeBag();

	public void SetViewModel(CofWelcomeViewModel viewModel) {
		ViewModel = viewModel;
		disposeBag.ClearDisposables();
		disposeBag.AddDisposable(ViewModel.ActiveStream.Subscribe(gameObject.SetActive));
		UpdateView();
	}

	private void UpdateView() {
		titleLabel.text = CofWelcomeViewModel.Title;
		for (int i = 0; i < descriptionLabels.Count; i++) {
			// Descriptions are numbered from 1, so the first label shows Description(1).
			descriptionLabels[i].text = ViewModel.Description(i + 1);
		}
		buttonView.SetViewModel(ViewModel.CreateButtonViewModel());
		buttonLabel.text = CofWelcomeViewModel.ButtonText.ToUpper();
	}
}
