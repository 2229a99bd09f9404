using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

/// <summary>
/// Raises OnTap when its object is clicked or tapped, while the component is enabled.
/// </summary>
public class TapDetector : MonoBehaviour, IPointerClickHandler
{
    public UnityEvent OnTap = new UnityEvent();

    public Camera CameraForRaycast { get; set; }

    public virtual void OnPointerClick(PointerEventData eventData)
    {
        if (isActiveAndEnabled)
            OnTap.Invoke();
    }
}
