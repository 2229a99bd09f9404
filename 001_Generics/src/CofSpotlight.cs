/*
 * Fades an image between opaque white and transparent. Dim makes it transparent at once, while
 * Flash fades it in over flashDuration and then back out, starting the second fade from the first
 * one's callback.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(UIImageColorChangeController))]
public class CofSpotlight : MonoBehaviour {
  [SerializeField] private UIImageColorChangeController colorChangeController;
  [SerializeField] private float flashDuration = 0.18f;

  private readonly Vector4 imageOn = new Vector4(1f, 1f, 1f, 1f);
  private readonly Vector4 imageOff = new Vector4(1f, 1f, 1f, 0f);
  private Image image;

  public void Dim() {
    // The Image is fetched on the first Dim call, since only Dim sets its color directly.
    if (!image) {
      image = GetComponent<Image>();
    }
    image.color = imageOff;
  }

  public void Flash() {
    colorChangeController.SetDuration(flashDuration);
    colorChangeController.LerpTo(imageOn, () => {
      colorChangeController.LerpTo(imageOff, null);
    });
  }
}
