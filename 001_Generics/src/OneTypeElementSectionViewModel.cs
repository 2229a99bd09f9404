/*
 * Publishes which element of a section is active and which section that makes active. The copy
 * constructor links a new instance to a source: the new instance's section activations call the
 * source's ElementActivated, and the source's element activations go into the new instance's
 * DisableSectionElements.
 */
using UniRx;
using System;

public class OneTypeElementSectionViewModel
{
	protected readonly Subject<int> elementActivation = new Subject<int>();
	protected readonly Subject<int> sectionActivation = new Subject<int>();

	protected readonly Subject<Unit> wantsFocusSubject = new Subject<Unit>();

	public OneTypeElementSectionViewModel(int sectionId)
	{
		SectionId = sectionId;
	}

	public OneTypeElementSectionViewModel(OneTypeElementSectionViewModel viewModel)
	{
		SectionId = viewModel.SectionId;

		sectionActivation.Subscribe(viewModel.ElementActivated);
		viewModel.elementActivation.Subscribe(DisableSectionElements);
	}

	public int SectionId { get; private set; }

	public IObservable<int> ElementActivationStream => elementActivation.AsObservable();
	public IObservable<int> SectionActivationStream => sectionActivation.AsObservable();

	public IObservable<Unit> WantsFocusStream => wantsFocusSubject.AsObservable();

	public void ElementActivated(int elementId)
	{
		// Example: element 3 in section 2 emits 2 on the section stream and then 3 on the element
		// stream; element -1 emits -1 on both.
		sectionActivation.OnNext(-1 == elementId ? -1 : SectionId);
		elementActivation.OnNext(elementId);
	}

	public void DisableSectionElements(int sectionId)
	{
		// Only an id from a different section clears this section's elements, by emitting -1.
		if (sectionId != SectionId)
		{
			elementActivation.OnNext(-1);
		}
	}
}
