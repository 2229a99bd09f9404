/*
 * Base class for a section view that lifts itself above its sibling sections when its view model
 * activates it. An inactive placeholder of the same size fills its old slot, so the layout does
 * not shift. SetViewModel builds content through the subclass's AddContent, then subscribes to
 * section activation. One frame later it records the LayoutElement and the sibling index. The
 * placeholder is created lazily on the first activation change. Deactivation parks the placeholder
 * back under this view and returns the view to its recorded index.
 */
using UniRx;
using UnityEngine;
using UnityEngine.UI;
using System;

public abstract class OneTypeElementSectionView : UIElement
{
	[SerializeField]
	protected GameObject elementPrefab;
	private GameObject dummySection;
	private RectTransform dummySectionRectTransform;

	private LayoutElement layoutElement;
	private int indexInHierarchy;
	
	protected UniRx.Subject<int> SectionActivationStream = new UniRx.Subject<int>();

	protected readonly Subject<SectionElementView> elementToShowFullyIfPartiallyHiddenSubject = new Subject<SectionElementView>();
	protected readonly Subject<SectionElementView> elementToFocusSubject = new Subject<SectionElementView>();


	public IObservable<int> SectionActivation => SectionActivationStream.AsObservable();

	public IObservable<SectionElementView> ElementToShowFullyIfPartiallyHiddenStream => elementToShowFullyIfPartiallyHiddenSubject.AsObservable();

	public IObservable<SectionElementView> ElementToFocusStream => elementToFocusSubject.AsObservable();

	public virtual void SetViewModel(OneTypeElementSectionViewModel viewModel)
	{
		BuildSection();

		// Any section id other than this one, including -1, deactivates this section.
		viewModel.SectionActivationStream.Subscribe(x => SetActive(x == viewModel.SectionId));
		
		// The LayoutElement and sibling index are captured one frame after binding rather than
		// immediately.
		Observable.TimerFrame(1).Subscribe(_ => InitializeVariablesForHighlighting());
	}

	private void InitializeVariablesForHighlighting()
	{
		layoutElement = this.gameObject.GetComponent<LayoutElement>();
		
		if (null == layoutElement)
		{
			// A LayoutElement is added when missing, because activation toggles its ignoreLayout
			// flag.
			layoutElement = this.gameObject.AddComponent<LayoutElement>();
		}
		
		indexInHierarchy = this.transform.GetSiblingIndex();
	}

	private void CreateDummyGameObject()
	{
		dummySection = new GameObject("Placeholder" + this.gameObject.name);
		dummySectionRectTransform = dummySection.AddComponent<RectTransform>();
		dummySectionRectTransform.SetParent(this.transform);
		// Copying sizeDelta lets the placeholder occupy the same space in the layout group that
		// this section leaves.
		dummySectionRectTransform.sizeDelta = this.gameObject.GetComponent<RectTransform>().sizeDelta;
		dummySection.transform.localScale = Vector3.one;
		// The placeholder stays parked, inactive, under this view until an activation moves it
		// into the parent.
		dummySection.SetActive(false);
	}

	private void SetActive(bool isActive)
	{
		if (null == dummySection)
		{
			CreateDummyGameObject();
		}

		if (isActive)
		{
			Activate();
		}
		else
		{
			Deactivate();
		}
	}

	public virtual void Activate()
	{
		PutSectionInTheTopOfTheOthers();
		ReplaceCurrentSectionWithDummy();
	}

	protected void BuildSection()
	{
		AddContent();
	}


	#region SectionActivation

	private void PutSectionInTheTopOfTheOthers()
	{
		// Becoming the last sibling draws the section over the others; ignoreLayout stops the
		// layout group from repositioning it.
		transform.SetAsLastSibling();
		layoutElement.ignoreLayout = true;
	}

	private void ReplaceCurrentSectionWithDummy()
	{
		dummySection.transform.SetParent(transform.parent);
		// The placeholder takes the slot recorded at initialisation, so the surrounding sections
		// keep their positions.
		dummySection.transform.SetSiblingIndex(indexInHierarchy);
		dummySection.SetActive(true);
	}

	public virtual void Deactivate()
	{
		RestoreLayout();
	}

	private void RestoreLayout()
	{
		dummySection.SetActive(false);
		dummySection.transform.SetParent(this.transform);
		layoutElement.ignoreLayout = false;
		// The section returns to the index recorded once at initialisation, not the index it had
		// before it was raised.
		this.transform.SetSiblingIndex(indexInHierarchy);
	}

	#endregion

	protected abstract void AddContent();
	protected abstract void InstantiateElement(int elementId);
	protected abstract string GetNamePrefix();
}
