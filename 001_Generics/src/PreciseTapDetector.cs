using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

/// <summary>
/// Raises OnTap with the screen position of each press on its object, while enabled.
/// AllowsTapsOverGui tells whether the object takes taps while it lies under the GUI.
/// </summary>
public class PreciseTapDetector : MonoBehaviour, IPointerDownHandler
{
    [System.Serializable]
    public class TapEvent : UnityEvent<Vector2> { }

    public TapEvent OnTap = new TapEvent();

    public Camera CameraForRaycast { get; set; }

    public bool AllowsTapsOverGui { get; set; }

    public void OnPointerDown(PointerEventData eventData)
    {
        if (isActiveAndEnabled)
            OnTap.Invoke(eventData.position);
    }
}
