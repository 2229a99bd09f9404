/*
 * Shows a connection error popup with a header, a reason and an exit button that runs the caller's
 * action and plays a click sound.
 */
using UnityEngine.UI;
using TMPro;
using UniRx;
using UnityEngine.Events;
using Zenject;
using System;
using UnityEngine;

public class ServerConnectionErrorPopup : MonoBehaviour
{
    [Header("Components")]
    [SerializeField] private TextMeshProUGUI headerLabel;
    [SerializeField] private TextMeshProUGUI descriptionLabel;
    [SerializeField] private Button exitButton;

    private IOnActionSFXCreator<Unit> onButtonClickSfxCreator;

    [Inject]
    private void ConstructWithInjection(IAudioManager audioManager)
    {
        onButtonClickSfxCreator = new OnActionSfxCreator(audioManager, "Audio/SFXSmall/button_click");
    }

    public void ActivateConnectionErrorPopup(string headerText, Exception exception, UnityAction onExitButtonClick)
    {
        headerLabel.text = headerText;
        // For WWW errors, the response text is parsed as a ServerError and its Reason is shown. If
        // parsing throws or yields null, the description keeps its previous text.
        if (exception is UniRx.WWWErrorException)
        {
            try
            {
                var serverError = JsonUtility.FromJson<ServerError>(((UniRx.WWWErrorException)exception).Text);
                if (serverError != null)
                {
                    descriptionLabel.text = serverError.Reason;
                }
            }
            catch (Exception) { }

        }
        else
        {
            descriptionLabel.text = exception.Message;
        }

        // Clears earlier listeners, so reopening the popup does not run old exit actions or double
        // the click sound.
        exitButton.onClick.RemoveAllListeners();
        exitButton.onClick.AddListener(onExitButtonClick);
        exitButton.onClick.AddListener(() => onButtonClickSfxCreator.CreateSoundWithoutStream(Unit.Default));

        gameObject.SetActive(true);
    }

    public void HideError()
    {
        gameObject.SetActive(false);
    }
}
