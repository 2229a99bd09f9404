using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The icon of the investment lost, with its "-count" text; its animator launches it.
/// </summary>
public class InvestmentLostIcon : MonoBehaviour
{
    [SerializeField] private Image icon;
    [SerializeField] private TextMeshProUGUI label;
    [SerializeField] private Animator animator;

    public void SetupIcon(string text, Sprite sprite)
    {
        label.text = text;
        icon.sprite = sprite;
    }

    public void PlayAnimation()
    {
        animator.SetTrigger("Launch");
    }
}
