using UnityEngine;

/// <summary>
/// Switches a button between its plain look and the look of a button that plays a video ad.
/// </summary>
public class VideoButtonAnimator : MonoBehaviour
{
    [SerializeField]
    private GameObject videoStyle;
    [SerializeField]
    private GameObject regularStyle;

    public void SetVideoStyleActive(bool isActive)
    {
        videoStyle.SetActive(isActive);
        regularStyle.SetActive(!isActive);
    }
}
