/// <summary>
/// Concrete, non-generic form of WorseDealPanelView bound to WorseDealPanelViewModel, usable as a
/// component.
/// </summary>
public class WorseDealPanelViewWrapper : WorseDealPanelView<WorseDealPanelViewModel>
{
}
