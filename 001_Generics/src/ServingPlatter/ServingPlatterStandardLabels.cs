/*
 * Shows one of three instruction labels at a time: each Enable method activates its label and
 * deactivates the other two, and HideAll deactivates all three. SetLabelsRendersEnabled sets the
 * same canvas renderer alpha on all of them together.
 */
using TMPro;
using UnityEngine;

namespace ServingPlatter
{
    public class ServingPlatterStandardLabels : MonoBehaviour
    {
        [Header("Variables")]
        [SerializeField] private TextMeshProUGUI tapLabel;
        [SerializeField] private TextMeshProUGUI pressLabel;
        [SerializeField] private TextMeshProUGUI holdLabel;

        public void EnableTapLabel()
        {
            tapLabel.gameObject.SetActive(true);
            pressLabel.gameObject.SetActive(false);
            holdLabel.gameObject.SetActive(false);
        }

        public void EnablePressLabel()
        {
            pressLabel.gameObject.SetActive(true);
            tapLabel.gameObject.SetActive(false);
            holdLabel.gameObject.SetActive(false);
        }

        public void EnableHoldLabel()
        {
            holdLabel.gameObject.SetActive(true);
            tapLabel.gameObject.SetActive(false);
            pressLabel.gameObject.SetActive(false);
        }

        public void HideAll()
        {
            holdLabel.gameObject.SetActive(false);
            tapLabel.gameObject.SetActive(false);
            pressLabel.gameObject.SetActive(false);
        }

        public void SetLabelsRendersEnabled(bool isEnabled)
        {
            // Alpha goes to all three renderers whether or not their objects are active; false
            // gives 0.
            float shouldBeAlphaMax = (isEnabled) ? 255: 0;
            holdLabel.canvasRenderer.SetAlpha(shouldBeAlphaMax);
            tapLabel.canvasRenderer.SetAlpha(shouldBeAlphaMax);
            pressLabel.canvasRenderer.SetAlpha(shouldBeAlphaMax);
        }
    }
}
