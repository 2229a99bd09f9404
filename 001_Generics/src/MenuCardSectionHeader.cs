using TMPro;
using UnityEngine;

/// <summary>
/// The title bar over a menu card section.
/// </summary>
public class MenuCardSectionHeader : MonoBehaviour
{
    [SerializeField]
    private TextMeshProUGUI titleLabel;

    public void SetTitle(string title)
    {
        titleLabel.text = title;
    }
}
