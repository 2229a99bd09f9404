/// <summary>
/// Fixes the generic type argument so Unity can attach this popup as a component.
/// </summary>
public class CofUnlockedPopupViewWrapper : CofUnlockedPopupView<CofUnlockedPopupViewModel> {}
