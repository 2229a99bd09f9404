/*
 * Sizes two border pieces so they fill the gap on each side of a text label. It recomputes once at
 * Start and again whenever the CellLabel reports a text change.
 */
using UnityEngine;
using UniRx;
using TMPro;

public class CellBorderController : MonoBehaviour
{
    [SerializeField] private RectTransform leftDynamicBorder;
    [SerializeField] private RectTransform rightDynamicBorder;
    [SerializeField] private TextMeshProUGUI textLabel;
    [SerializeField] private CellLabel cellLabel;
    [SerializeField] private float spaceLength = 20;

    private void Start()
    {
        cellLabel.LabelStream.Subscribe(_ => SetBorder());
        SetBorder();
    }

    private void SetBorder()
    {
        UpdateDynamicBorderLength(GetDynamicBorderLength());
    }

    private void UpdateDynamicBorderLength(float offset)
    {
        leftDynamicBorder.sizeDelta = new Vector2(offset, leftDynamicBorder.sizeDelta.y);
        rightDynamicBorder.sizeDelta = new Vector2(offset, rightDynamicBorder.sizeDelta.y);
    }

    private float GetDynamicBorderLength()
    {
        // Takes the gap between the two borders' x positions, subtracts the text's preferred width
        // and a spacing on each side, and halves the rest. For example, borders 300 apart, text
        // 100 wide and spacing 20 give (300-100-40)/2 = 80.
        return (rightDynamicBorder.transform.localPosition.x - leftDynamicBorder.transform.localPosition.x - GetTextSize() - (2 * spaceLength)) / 2;
    }

    private float GetTextSize()
    {
        return textLabel.GetPreferredValues().x;
    }
}
