/*
 * Coordinates trashing. It creates the receipt view model and routes every trash intent to its
 * TrashItem, whether the intent comes from the view's timer or from a tap on the disabling layer.
 * It re-emits the receipt's bin-filled signal as trashing finished after trashingFinishedDelay
 * seconds. Active starts true only when there is at least one item to trash.
 */
using System;
using System.Collections.Generic;
using UniRx;

public class CofTrashingViewModel {
	private readonly Subject<Unit> trashIntentSubject = new Subject<Unit>();
	private readonly Subject<Unit> trashingFinishedSubject = new Subject<Unit>();
	private readonly BehaviorSubject<bool> activeSubject;
	private readonly int maxTrashesCount;
	private readonly List<CofBonusItemModel> itemsToTrash;
	private readonly IResourcesLoader resourcesLoader;

	private readonly float trashingFinishedDelay = 1f;
	
	private readonly List<IDisposable> subscriptions = new List<IDisposable>();

	public IObservable<Unit> TrashIntentStream => trashIntentSubject.AsObservable();
	public IObservable<Unit> TrashingFinishedStream => trashingFinishedSubject.AsObservable();
	public IObservable<bool> ActiveStream => activeSubject;

	public CofTrashingViewModel(int maxTrashesCount, List<CofBonusItemModel> itemsToTrash, IResourcesLoader resourcesLoader) {
		this.maxTrashesCount = maxTrashesCount;
		this.itemsToTrash = itemsToTrash;
		this.resourcesLoader = resourcesLoader;
		
		activeSubject = new BehaviorSubject<bool>(itemsToTrash.Count > 0);
	}

	public CofTrashReceiptViewModel CreateTrashReceiptViewModel() {
		// Disposing first detaches any earlier receipt, so intents reach only the newest one.
		DisposeSubscriptions();
		CofTrashReceiptViewModel viewModel = new CofTrashReceiptViewModel(maxTrashesCount, itemsToTrash);

		subscriptions.Add(TrashIntentStream.Subscribe(_ => {
			viewModel.TrashItem();
		}));
		// With the default 1 s, the finished signal arrives one second after the bin fills.
		subscriptions.Add(viewModel.BinFilledStream.Delay(TimeSpan.FromSeconds(trashingFinishedDelay)).Subscribe(trashingFinishedSubject.OnNext));

		return viewModel;
	}

	private void DisposeSubscriptions() {
		subscriptions.ForEach(x => x.Dispose());
		subscriptions.Clear();
	}

	public void OnTrashIntent() {
		trashIntentSubject.OnNext(Unit.Default);
	}

	public void SetActive(bool active) {
		activeSubject.OnNext(active);
	}

	public DisablingLayerViewModel CreateViewModelForDisablingLayer() {
		DisablingLayerViewModel viewModel = new DisablingLayerViewModel();
		// Each tap counts as a trash intent, so tapping starts the next fall before the current
		// item lands.
		viewModel.TapOnDisalingLayerStream.Subscribe(_ => OnTrashIntent());
		return viewModel;
	}
}
