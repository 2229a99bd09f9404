using UnityEngine.UI;

/// <summary>
/// The scroll rect of the infinite scroll, which reads its content and moves it by normalized
/// position.
/// </summary>
public class OverridenScrollExtension : ScrollRect
{
}
