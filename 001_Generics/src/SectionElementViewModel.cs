/*
 * View model for a toggleable cell. ElementSelected flips IsActive, publishes the new state, and
 * emits the element id when turning on or -1 when turning off. The copy constructor links a new
 * model to a source: activations of the new model toggle the source, and the source turning off
 * disables the new model. Each state change plays a tap sound. Subscriptions are collected in
 * disposeBag.
 */
using UniRx;
using System;

public class SectionElementViewModel
{
	protected readonly Subject<int> elementActivated = new Subject<int>();
	protected readonly Subject<bool> elementStateChange = new Subject<bool>();
	protected readonly Subject<Unit> wantsFocusSubject = new Subject<Unit>();

	protected FocusingCenter focusingCenter;
	protected IAudioManager audioManager;

	private IOnActionSFXCreator<Unit> onElementChangeSfxCreator;

	protected DisposeBag disposeBag = new DisposeBag();

	public SectionElementViewModel(int elementId, FocusingCenter focusingCenter, IAudioManager audioManager)
	{
		ElementId = elementId;
		IsActive = false;
		
		this.audioManager = audioManager;
		this.focusingCenter = focusingCenter;
		CreateSelectSoundPlayer(audioManager);
	}

	public SectionElementViewModel(SectionElementViewModel viewModel)
	{
		ElementId = viewModel.ElementId;

		disposeBag.AddDisposable(this.ElementActivatedStream
			.Subscribe(_ => viewModel.ElementSelected()));
		
		disposeBag.AddDisposable(viewModel.ElementStateChangeStream
			.Where(x=> false==x)
			.Subscribe(_ => this.DisableElement(ElementId + 1)));

		focusingCenter = viewModel.focusingCenter;
		audioManager = viewModel.audioManager;
		IsActive = false;
		CreateSelectSoundPlayer(audioManager);
	}

	public int ElementId { get; private set; }
	public bool IsActive { get; private set; }

	public IObservable<int> ElementActivatedStream => elementActivated.AsObservable();
	public IObservable<bool> ElementStateChangeStream => elementStateChange.AsObservable();
	public IObservable<Unit> WantsFocusStream => wantsFocusSubject.AsObservable();

	/// <summary>
	/// It is virtual, so subclasses can swap the sound. Every value on elementStateChange, whether
	/// on or off, triggers it.
	/// </summary>
	protected virtual void CreateSelectSoundPlayer(IAudioManager audioManager)
	{
		onElementChangeSfxCreator = new OnActionSfxCreator(audioManager, "Audio/SFXSmall/menu_cell_tap");
		disposeBag.AddDisposable(onElementChangeSfxCreator.SetActivationStream(elementStateChange.Select(_ => Unit.Default)));
	}

	public void ElementSelected()
	{
		// Example: an inactive cell becomes active, emits true and then its id; the next call
		// emits false and then -1.
		IsActive = !IsActive;
		elementStateChange.OnNext(IsActive);

		if (IsActive)
		{
			elementActivated.OnNext(ElementId);
		}
		else
		{
			elementActivated.OnNext(-1);
		}
	}

	public void DisableElement(int elementId)
	{
		// The cell's own id is excluded, and only an active cell changes, so an inactive cell
		// emits no duplicate false.
		if (ElementId != elementId && IsActive)
		{
			IsActive = false;
			elementStateChange.OnNext(IsActive);
		}
	}

	/// <summary>
	/// A focus coming from outside toggles the cell like a tap and then asks the view to scroll to
	/// it.
	/// </summary>
	protected virtual void OnCellFocusFromOutside()
	{
		ElementSelected();
		wantsFocusSubject.OnNext(Unit.Default);
	}
	
	protected void RegisterAsFocusable(FocusableMenuSection section, int elementId)
	{
		// The focusable wrapper carries the section and element id; its trigger is routed into
		// OnCellFocusFromOutside.
		var focusableElement = new FocusableElementComponent(FocusableElementType.Cell, section, elementId);
		
		disposeBag.AddDisposable(
		focusableElement.FocusTriggeredStream.Subscribe(_ => OnCellFocusFromOutside()));
		
		focusingCenter.RegisterMenuItem(focusableElement);
	}
}
