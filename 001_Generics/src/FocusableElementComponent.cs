using System;
using UniRx;

/// <summary>
/// A menu section or cell that the focusing center can reach by type, section and id.
/// </summary>
public class FocusableElementComponent
{
    private readonly Subject<Unit> focusTriggeredSubject = new Subject<Unit>();

    public FocusableElementComponent(FocusableElementType elementType, FocusableMenuSection section, int elementId)
    {
        ElementType = elementType;
        Section = section;
        ElementId = elementId;
    }

    public FocusableElementType ElementType { get; private set; }
    public FocusableMenuSection Section { get; private set; }
    public int ElementId { get; private set; }

    public IObservable<Unit> FocusTriggeredStream { get { return focusTriggeredSubject.AsObservable(); } }

    public void TriggerFocus()
    {
        focusTriggeredSubject.OnNext(Unit.Default);
    }
}
