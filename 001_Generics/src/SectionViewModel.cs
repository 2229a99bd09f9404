/*
 * Coordinates which element of a menu section is active. Each child element or sub-section made by
 * the Create methods reports activation back into ActivateElement, which rebroadcasts both the
 * section id and the element id to every such child. Focus triggers from registered menu sections
 * are passed out on WantsFocusStream.
 */
using System;
using JetBrains.Annotations;
using UniRx;

public class SectionViewModel
{
    protected FocusingCenter focusingCenter;
    
    protected IAudioManager AudioManager;

    private readonly Subject<int> elementActivation = new Subject<int>();
    
    private readonly Subject<int> sectionActivation = new Subject<int>();
    
    private readonly Subject<Unit> wantsFocusSubject = new Subject<Unit>();

    public SectionViewModel(
        int sectionId,
        [NotNull] FocusingCenter focusingCenter,
        IAudioManager audioManager)
    {
        SectionId = sectionId;
        AudioManager = audioManager;
        this.focusingCenter = focusingCenter;
    }

    public int SectionId { get; private set; }

    public IObservable<int> ElementActivationStream => elementActivation.AsObservable();

    public IObservable<int> SectionActivationStream => sectionActivation.AsObservable();

    public IObservable<Unit> WantsFocusStream => wantsFocusSubject.AsObservable();

    public void ActivateElement(int elementId)
    {
        // An element id of -1 clears activation, so the section also reports -1; any other id
        // reports this section's id, e.g. element 3 in section 2 sends 2 and then 3.
        sectionActivation.OnNext(elementId == -1 ? -1 : SectionId);
        elementActivation.OnNext(elementId);
    }

    public void DisableSectionElements(int sectionId)
    {
        if (sectionId != SectionId)
        {
            // Another section became active, so -1 is sent to every child here; passing this
            // section's own id sends nothing.
            elementActivation.OnNext(-1);
        }
    }

    [NotNull]
    public SectionElementViewModel CreateElementViewModel(int elementId)
    {
        SectionElementViewModel elementViewModel = new SectionElementViewModel(elementId, focusingCenter, AudioManager);

        // Two-way wiring: activation from this element goes to ActivateElement, and every element
        // activation here, its own included, reaches its DisableElement.
        elementActivation.Subscribe(elementViewModel.DisableElement);
        elementViewModel.ElementActivatedStream.Subscribe(ActivateElement);

        return elementViewModel;
    }

    [NotNull]
    public OneTypeElementSectionViewModel CreateOneTypeElementSectionViewModel(int elementId)
    {
        OneTypeElementSectionViewModel sectionViewModel = new OneTypeElementSectionViewModel(elementId);

        elementActivation.Subscribe(sectionViewModel.DisableSectionElements);
        sectionViewModel.SectionActivationStream.Subscribe(ActivateElement);

        return sectionViewModel;
    }
    
    public void RegisterAsFocusable([NotNull] FocusableMenuSection section)
    {
        // The section enum value cast to int serves as the component id.
        FocusableElementComponent component = new FocusableElementComponent(FocusableElementType.Section, section, (int) section);

        component.FocusTriggeredStream.Subscribe(wantsFocusSubject.OnNext);
        focusingCenter.RegisterMenuItem(component);
    }
}
