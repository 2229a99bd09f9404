using TMPro;
using UnityEngine;

/// <summary>
/// A label with two colours, one for the on and one for the off look.
/// </summary>
public class ColorSwitchableText : MonoBehaviour
{
    [SerializeField]
    private TextMeshProUGUI label;
    [SerializeField]
    private Color onColor = Color.white;
    [SerializeField]
    private Color offColor = Color.black;

    public void SetTextColor(bool isOn)
    {
        if (label == null)
            label = GetComponent<TextMeshProUGUI>();
        label.color = isOn ? onColor : offColor;
    }
}
