/*
 * Tracks the items on the receipt and trashes them one by one, from the end of the list backwards.
 * An item is removed only when its bin-hit signal arrives, and once no items remain the bin-filled
 * stream fires.
 */
using System;
using UniRx;
using System.Collections.Generic;
using I2.Loc;
using UnityEngine;
using Object = UnityEngine.Object;

public class CofTrashReceiptViewModel {
	private readonly List<CofBonusItemModel> bonusItems;
	private List<CofTrashItemViewModel> itemsToTrash;
	private IDisposable itemInsideBinSubscription;
	private CofTrashItemViewModel lastFallingItem;
	private Subject<Unit> binFilledSubject = new Subject<Unit>(); 

	public string Title { get; private set; }
	public string Subtitle { get; private set; }
	public int ItemCount => bonusItems.Count;
	public int ItemsMaxCount { get; private set; }
	public int ItemsToTrashCount => itemsToTrash.Count;
	public IObservable<Unit> BinFilledStream => binFilledSubject.AsObservable();

	public CofTrashReceiptViewModel(int maxItemCount, List<CofBonusItemModel> bonusItems) {
		Title = ScriptLocalization.COF_TRASHING.TITLE;
		Subtitle = ScriptLocalization.COF_TRASHING.SUBTITLE;
		ItemsMaxCount = maxItemCount;

		this.bonusItems = bonusItems;
		itemsToTrash = new List<CofTrashItemViewModel>();
	}
	
	public CofTrashItemViewModel CreateBonusItemViewModel(int index) {
		var result = new CofTrashItemViewModel(bonusItems[index]);
		itemsToTrash.Add(result);
		return result;
	}

	public void TrashItem() {
		if (itemsToTrash.Count <= 0) {
			DisposeItemInsideBinSubscription();
			binFilledSubject.OnNext(Unit.Default);
			return;
		}
		int lastFallingItemIndex = SetLastFallingItem();
		DisposeItemInsideBinSubscription();
		itemInsideBinSubscription = lastFallingItem.ItemInsideBinStream.Subscribe(_ => {
			// Removes the item that landed and every item after it.
			itemsToTrash.RemoveRange(lastFallingItemIndex, itemsToTrash.Count - lastFallingItemIndex);
			TrashItem();
		});
		lastFallingItem.Fall();
	}

	/// <summary>
	/// Example with items A, B, C: the first call picks C, since nothing is tracked yet. After C
	/// lands it is removed, and B and then A are picked because the tracked item is no longer
	/// listed. If the method is called again while C is still listed, C's index 2 gives B, and when
	/// B lands RemoveRange(1, 2) drops both B and C. At index 0, A is picked again.
	/// </summary>
	private int SetLastFallingItem() {
		var result = itemsToTrash.Count - 1;
		if (!itemsToTrash.Contains(lastFallingItem) || lastFallingItem == null) {
			lastFallingItem = itemsToTrash[result];
		} else {
			var currentItemIndex = itemsToTrash.IndexOf(lastFallingItem);
			if (ReferenceEquals(lastFallingItem, itemsToTrash[currentItemIndex])) {
				result = Math.Max(0, currentItemIndex - 1);
			}
			lastFallingItem = itemsToTrash[result];
		}
		return result;
	}

	private void DisposeItemInsideBinSubscription() {
		if (itemInsideBinSubscription != null) {
			itemInsideBinSubscription.Dispose(); 
		}
	}
}
