/*
 * Wraps the labels canvas so it can be flipped or stretched horizontally and switched between the
 * standard and VIP breakfast label sets.
 */
using UnityEngine;

namespace ServingPlatter
{
    public class ServingPlatterLabels : MonoBehaviour
    {
        [SerializeField] private ServingPlatterStandardLabels standardLabels;
        [SerializeField] private VipBreakfastLabels vipBreakfastLabels;
        private Canvas labelsCanvas;
        private Vector3 baseCanvasScale;

        private void Awake()
        {
            labelsCanvas = GetComponent<Canvas>();
            // The base scale is read once, so repeated SetSideForCanvas calls scale from the
            // original instead of compounding.
            baseCanvasScale = labelsCanvas.transform.localScale;
        }

        public void SetSideForCanvas(float scaleFactor)
        {
            // Only x changes: a factor of -1 mirrors the canvas while y and z keep their base
            // values.
            labelsCanvas.transform.localScale = new Vector3(
                scaleFactor * baseCanvasScale.x,
                baseCanvasScale.y,
                baseCanvasScale.z);
        }

        public void SetVipBreakfastLabel(int clochesLeftCount)
        {
            standardLabels.gameObject.SetActive(false);
            vipBreakfastLabels.gameObject.SetActive(true);
            // The standard set is turned off here and nothing in this class turns it back on.
            vipBreakfastLabels.SetVipBreakfastLabel(clochesLeftCount);
        }

        public void SetLabelsRendersEnabled(bool isEnabled)
        {
            standardLabels.SetLabelsRendersEnabled(isEnabled);
            vipBreakfastLabels.SetLabelsRendersEnabled(isEnabled);
        }
    }
}
