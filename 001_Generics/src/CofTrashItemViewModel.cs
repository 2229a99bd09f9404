/*
 * Wraps one bonus item for the trashing animation and exposes its display data and two one-shot
 * signals. Fall tells the view to drop the item, and OnItemBinHit reports that it landed.
 */
using System;
using UnityEngine;
using UniRx;

public class CofTrashItemViewModel {
	private readonly CofBonusItemModel model;
	private readonly Subject<Unit> fallSubject = new Subject<Unit>();
	private readonly Subject<Unit> itemInsideBinSubject = new Subject<Unit>();
	
	public Sprite Icon => model.Icon;
	public bool HasIcon => Icon != null;
	public string ValueString => model.ValueString;
	public CofBonusItemType ItemType => model.ItemType;
	/// <summary>
	/// Take(1) completes each subscriber after its first value, so a second Fall does not reach an
	/// existing subscriber.
	/// </summary>
	public IObservable<Unit> FallStream => fallSubject.AsObservable().Take(1);
	public IObservable<Unit> ItemInsideBinStream => itemInsideBinSubject.AsObservable().Take(1);

	public CofTrashItemViewModel(CofBonusItemModel model) {
		this.model = model;
	}
	
	public void Fall() {
		fallSubject.OnNext(Unit.Default);
	}

	public void OnItemBinHit() {
		itemInsideBinSubject.OnNext(Unit.Default);
	}
}
