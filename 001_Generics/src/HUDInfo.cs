using I2.Loc;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// A HUD icon that explains itself: a tap opens the HUD popup with its localized info, and a second
/// tap closes it.
/// </summary>
public class HUDInfo : MonoBehaviour, IPointerClickHandler
{
    [SerializeField]
    private HUDPopup hudPopup;
    [SerializeField]
    private string infoTerm;

    public void OnPointerClick(PointerEventData eventData)
    {
        hudPopup.OpenHudPopup(LocalizationManager.GetTranslation(infoTerm), this);
    }
}
