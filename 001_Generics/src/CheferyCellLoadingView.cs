/*
 * Shows a maxed image on the loading cell and toggles it from the view model's maxed stream, after
 * the base binding.
 */
using UnityEngine;
using UniRx;

public class CheferyCellLoadingView : CellLoadingElementView {
	// --- Components ---
	[SerializeField] private GameObject maxedImage;

	// --- Other Methods ---
	public void SetViewModel(CheferyCellLoadingViewModel viewModel) {
		base.SetViewModel(viewModel);

		viewModel.MaxedStream.Subscribe(maxedImage.SetActive);
	}
}
