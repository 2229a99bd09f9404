/// <summary>
/// Closes the generic view over AchievementBonusPopupViewModel as a concrete, non-generic class.
/// </summary>
public class AchievementBonusPopupViewWrapper : AchievementBonusPopupView<AchievementBonusPopupViewModel> {}
