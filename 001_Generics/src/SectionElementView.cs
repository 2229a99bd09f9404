/*
 * Base class for a cell view inside a section that mirrors its view model's on and off state. On
 * activation it records its sibling index and moves to the last sibling, outside the layout. A
 * same-size placeholder fills the old slot, and the cell asks to be shown fully. Deactivation
 * undoes this. Focus requests from the view model are re-emitted with this view attached, so the
 * owning section can scroll to it.
 */
using UniRx;
using UnityEngine;
using UnityEngine.UI;
using System;

public abstract class SectionElementView : UIElement
{
	public SectionElementViewModel ViewModel { get; private set; }
	public RectTransform VisiblePart { get; protected set; }

	protected GameObject dummyCell;
	private RectTransform dummyCellRectTransform;

	private LayoutElement layoutElement;
	private int indexInHierarchy;

	protected readonly Subject<int> elementActivationSubject = new Subject<int>();

	private readonly Subject<SectionElementView> elementToShowFullyIfPartiallyHiddenSubject = new Subject<SectionElementView>();
	private readonly Subject<SectionElementView> elementToFocusSubject = new Subject<SectionElementView>();

	public IObservable<int> ElementActivation => elementActivationSubject.AsObservable();
	public IObservable<SectionElementView> ElementToShowFullyIfPartiallyHiddenStream => elementToShowFullyIfPartiallyHiddenSubject.AsObservable();
	public IObservable<SectionElementView> ElementToFocusStream => elementToFocusSubject.AsObservable();

	public virtual void SetViewModel(SectionElementViewModel viewModel)
	{
		ViewModel = viewModel;

		viewModel.ElementStateChangeStream.Subscribe(SetActive);
		viewModel.WantsFocusStream.Subscribe(_ => elementToFocusSubject.OnNext(this));
		// Unlike the section views, the cell captures these values at once instead of one frame
		// later.
		InitializeVariablesForHighlighting();
	}

	private void InitializeVariablesForHighlighting()
	{
		layoutElement = this.gameObject.GetComponent<LayoutElement>();
		// VisiblePart defaults to the whole cell; subclasses can narrow it through the protected
		// setter.
		VisiblePart = this.GetComponent<RectTransform>();
		indexInHierarchy = this.transform.GetSiblingIndex();
	}

	private void CreateDummyGameObject()
	{
		dummyCell = new GameObject("Placeholder" + this.gameObject.name);
		dummyCellRectTransform = dummyCell.AddComponent<RectTransform>();
		dummyCellRectTransform.SetParent(this.transform);
		// The placeholder copies the cell's sizeDelta so the layout group keeps the gap the cell
		// leaves.
		dummyCellRectTransform.sizeDelta = this.gameObject.GetComponent<RectTransform>().sizeDelta;
		dummyCell.transform.localScale = Vector3.one;
		dummyCell.SetActive(false);
	}

	private void SetActive(bool isActive)
	{
		if (null == dummyCell)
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
		PutCellInTheTopOfTheOthers();
		ReplaceCurrentCellWithDummy();
		
		// This is emitted after the relayout, so the scroll works with the raised cell.
		elementToShowFullyIfPartiallyHiddenSubject.OnNext(this);
	}

	/// <summary>
	/// Repeats the show-fully request without changing the active state.
	/// </summary>
	public virtual void ShowHiddenElement()
	{
		elementToShowFullyIfPartiallyHiddenSubject.OnNext(this);
	}

	private void PutCellInTheTopOfTheOthers()
	{
		// The index is re-read on every activation, so a cell that has moved since binding returns
		// to its latest slot.
		indexInHierarchy = this.transform.GetSiblingIndex();
		transform.SetAsLastSibling();
		layoutElement.ignoreLayout = true;
	}

	private void ReplaceCurrentCellWithDummy()
	{
		dummyCell.transform.SetParent(transform.parent);
		dummyCell.transform.SetSiblingIndex(indexInHierarchy);
		dummyCell.SetActive(true);
	}

	public virtual void Deactivate()
	{
		RestoreLayout();
	}

	private void RestoreLayout()
	{
		dummyCell.SetActive(false);
		dummyCell.transform.SetParent(this.transform);
		layoutElement.ignoreLayout = false;
		// The cell is restored to the index captured at its most recent activation.
		this.transform.SetSiblingIndex(indexInHierarchy);
	}
}
