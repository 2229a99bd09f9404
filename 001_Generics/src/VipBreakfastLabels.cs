/*
 * Shows how many cloches remain, using the localized "more" or "last one" text in upper case. It
 * shows or hides the label by setting its canvas renderer's alpha.
 */
using I2.Loc;
using TMPro;
using UnityEngine;

public class VipBreakfastLabels : MonoBehaviour
{
    [SerializeField]
    private TextMeshProUGUI vipBreakfastClochesCountLabel;

    public void SetVipBreakfastLabel(int clochesLeftCount)
    {
        // Zero and negative counts both show the "last one" text.
        if (clochesLeftCount > 0)
        {
            vipBreakfastClochesCountLabel.text = $"{clochesLeftCount} {ScriptLocalization.GENERAL.MORE.ToUpper()}";
        }
        else
        {
            vipBreakfastClochesCountLabel.text = ScriptLocalization.GENERAL.LAST_ONE.ToUpper();
        }
    }

    public void SetLabelsRendersEnabled(bool isEnabled)
    {
        float a = isEnabled ? 255 : 0;
        vipBreakfastClochesCountLabel.canvasRenderer.SetAlpha(a);
    }
}
