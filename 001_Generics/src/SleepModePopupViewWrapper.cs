/// <summary>
/// Concrete, non-generic form of the sleep popup view over SleepModePopupViewModel.
/// </summary>
public class SleepModePopupViewWrapper : SleepModePopupView<SleepModePopupViewModel>{
}
