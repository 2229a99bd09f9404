using TMPro;
using UnityEngine;

/// <summary>
/// Shows the current chops per second.
/// </summary>
public class ChopsPerSecondLabel : MonoBehaviour
{
    [SerializeField]
    private TextMeshProUGUI label;

    public void SetCurrentTapPerSecond(int tapsPerSecond)
    {
        label.text = tapsPerSecond.ToString();
    }
}
