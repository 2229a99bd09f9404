 /*
  * Turns the remaining time into two fill amounts: the bar shows the fraction still left and the
  * radial shows the fraction used up.
  */
 using UnityEngine;
 using UnityEngine.UI;

public class ModifierCapsuleSlider : UIElement
{
    [Header("Components")]
    [SerializeField]
    private Image timeLeftSlider;
    [SerializeField]
    private Image timeFillingRadial;

    private float modifierDuration;
    private float FillValue;

    public void SetDuration(float duration)
    {
        modifierDuration = duration;
    }

    public void UpdateSlider(float timeLeft)
    {
        // For example, 30 seconds left of 120 gives 0.25, so the bar fills 0.25 and the radial
        // fills 0.75. With a duration of 0, which is the value before SetDuration runs, the float
        // division gives infinity or NaN.
        FillValue = timeLeft / modifierDuration;
        timeLeftSlider.fillAmount = FillValue;
        timeFillingRadial.fillAmount = 1 - FillValue;
    }
}
