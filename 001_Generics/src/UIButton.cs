using UnityEngine.UI;

/// <summary>
/// The button that selects a menu cell; clicks reach listeners through onClick.
/// </summary>
public class UIButton : Button
{
}
