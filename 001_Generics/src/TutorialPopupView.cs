/*
 * Shows a tutorial step popup from its view model. SetViewModel wires the tap button, pins the
 * popup vertically and fills the header, step and button texts, hiding those the model marks
 * invisible. Marked spans in the step text get a configured highlight color. Animation ends are
 * forwarded to the base notifications.
 */
using System;
using UnityEngine;
using TMPro;
using UniRx;

public class TutorialPopupView : BasePopupView<TutorialPopupViewModel>
{
	[SerializeField]
	private TextMeshProUGUI specialHeader;

	[SerializeField]
	private TextMeshProUGUI stepText;

	[SerializeField]
	private TextMeshProUGUI buttonText;

	[SerializeField]
	private ReactiveButtonView reactiveButtonView;

	[SerializeField]
	private Color higlightedColor;

	private RectTransform rectTransform;

	private void Awake()
	{
		// Cached for SetViewModel, which writes anchors, so Awake must run first.
		rectTransform = GetComponent<RectTransform>();
	}

	protected override void  SetupAnimations(){
		animationPlayer = new ReverseClosePopupAnimationPlayer(animator, "Show");

		animationPlayer.OpenAnimationEndStream.Subscribe(_ => NotifyAboutShowAnimationEnd());
		animationPlayer.CloseAnimationEndStream.Subscribe(_ => NotifyAboutHideAnimationEnd());
	}

	public override void SetViewModel(TutorialPopupViewModel viewModel)
	{
		base.SetViewModel(viewModel);
		reactiveButtonView.SetViewModel(viewModel.CreateReactiveButtonViewModel());
		// Equal min and max y collapse vertical anchoring to one line; 0.25 places the popup a
		// quarter up its parent.
		rectTransform.anchorMin = new Vector2 (rectTransform.anchorMin.x, viewModel.PopupYAnchorFromBottom);
		rectTransform.anchorMax = new Vector2 (rectTransform.anchorMax.x, viewModel.PopupYAnchorFromBottom);
		SetupText(specialHeader, ViewModel.IsSpecialHeaderVisible(), ViewModel.SpecialHeaderText);
		SetupText(stepText, true, CreateRichText(ViewModel.TutorialText));
		SetupText(buttonText, ViewModel.IsButtonVisible(), ViewModel.ButtonText);
		reactiveButtonView.gameObject.SetActive(ViewModel.IsButtonVisible());
	}

	public IObservable<Unit> ButtonTap
	{
		get
		{
			return reactiveButtonView.Tap;
		}
	}

	private void SetupText(TextMeshProUGUI textMeshPro, bool isActive, string textToDisplay)
	{
		textMeshPro.gameObject.SetActive (isActive);
		textMeshPro.text = textToDisplay;
	}

	private string CreateRichText(string text)
	{
		var color = ColorUtility.ToHtmlStringRGB (higlightedColor);
		// Only marker pair 1 is replaced; ToHtmlStringRGB drops alpha, so pure red yields
		// "<color=#FF0000>".
		var richText = text.Replace (Constants.RichTextBeginingTag(1), string.Format ("<color=#{0}>", string.Format (color)))
			.Replace (Constants.RichTextEndingTag(1), "</color>");
		
		return richText;
	}
}
