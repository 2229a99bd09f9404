/*
 * Plays a click effect whenever the Button on the same GameObject is clicked, by wiring the
 * button's click stream into a creator built from the audio manager and a list of sound paths.
 * Subclasses can override CreateSoundsList to supply other paths.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UniRx;
using Zenject;

[RequireComponent(typeof(Button))]
public class ButtonSoundsPlayer : MonoBehaviour
{
	private List<string> sounds;

	private IAudioManager audioManager;
	private IOnActionSFXCreator<Unit> onClickSfxCreator;

	private DisposeBag disposeBag = new DisposeBag();

	[Inject]
	public void ConstructWithInjection(IAudioManager audioManager)
	{
		this.audioManager = audioManager;
	}

	private void Awake()
	{
		CreateSoundsList();

		// Relies on the manager already being injected and on CreateSoundsList having just filled
		// the list.
		onClickSfxCreator = new OnActionMultipleSfxCreator(audioManager, sounds);

		disposeBag.AddDisposable(onClickSfxCreator.SetActivationStream(GetComponent<Button>().OnClickAsObservable()));
	}

	protected virtual void CreateSoundsList()
	{
		sounds = new List<string>() { "Audio/SFXSmall/button_click" };
	}

	private void OnDestroy()
	{
		// Clears the bag holding the click subscription when the component is destroyed.
		disposeBag.ClearDisposables();
		disposeBag = null;
	}
}
