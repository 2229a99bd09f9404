using UnityEngine;

namespace ServingPlatter
{
    public class ServingPlatterLabels : MonoBehaviour
    {
        [SerializeField] private ServingPlatterStandardLabels standardLabels;
        [SerializeField] private VipBreakfastLabels vipBreakfastLabels;
        private Canvas labelsCanvas;

        private void Awake()
        {
            labelsCanvas = GetComponent<Canvas>();
        }

        /// <summary>
        /// Mirrors the canvas horizontally when given -1, which keeps text readable on a flipped
        /// platter.
        /// </summary>
        public void SetSideForCanvas(float scaleFactor)
        {
            labelsCanvas.transform.localScale = new Vector3(
                scaleFactor * transform.localScale.x,
                transform.localScale.y,
                transform.localScale.z);
        }

        /// <summary>
        /// Switching to breakfast labels hides the standard tap, press and hold labels.
        /// </summary>
        public void SetVipBreakfastLabel(int clochesLeftCount)
        {
            standardLabels.gameObject.SetActive(false);
            vipBreakfastLabels.gameObject.SetActive(true);
            vipBreakfastLabels.SetVipBreakfastLabel(clochesLeftCount);
        }

        public void SetLabelsRendersEnabled(bool isEnabled)
        {
            standardLabels.SetLabelsRendersEnabled(isEnabled);
            vipBreakfastLabels.SetLabelsRendersEnabled(isEnabled);
        }
    }
}
