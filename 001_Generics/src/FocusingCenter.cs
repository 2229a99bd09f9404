using System.Collections.Generic;

/// <summary>
/// Knows every focusable menu section and cell; focusing one makes it ask its card to open and
/// scroll to it. A rebuilt element registers again, and the latest registration wins.
/// </summary>
public class FocusingCenter
{
    private readonly List<FocusableElementComponent> menuItems = new List<FocusableElementComponent>();

    public void RegisterMenuItem(FocusableElementComponent menuItem)
    {
        menuItems.Add(menuItem);
    }

    public void FocusMenuItem(FocusableElementType elementType, FocusableMenuSection section, int elementId)
    {
        var menuItem = menuItems.FindLast(x => x.ElementType == elementType && x.Section == section && x.ElementId == elementId);
        if (menuItem != null)
            menuItem.TriggerFocus();
    }
}
