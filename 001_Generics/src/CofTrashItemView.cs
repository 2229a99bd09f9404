/*
 * Shows one bonus item on the trash receipt and lets it drop into a bin through 2D physics.
 * Binding a view model fills the icon, count and puzzle marker and switches physics off. The
 * model's fall signal switches physics back on with a spin. The first collision after that is
 * reported back to the model as a bin hit.
 */
using System;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UniRx;
using UnityEngine.UI;

[RequireComponent(typeof(Rigidbody2D), typeof(Collider2D))]
public class CofTrashItemView : MonoBehaviour {
	[Header("Components")]
	[SerializeField] private GameObject puzzleContainer;
	[SerializeField] private Image icon;
	[SerializeField] private TextMeshProUGUI countLabel;
	private Rigidbody2D rigidbody2d;
	private Collider2D collider2d;

	[Header("Parameters")]
	[SerializeField] private float torque = 500;

	private readonly Subject<Unit> itemBinHitSubject = new Subject<Unit>();

	public CofTrashItemViewModel ViewModel { get; private set; }
	public IObservable<Unit> ItemBinHitStream => itemBinHitSubject.AsObservable();

	private List<IDisposable> subcriptions = new List<IDisposable>();

	public void SetViewModel(CofTrashItemViewModel viewModel) {
		ViewModel = viewModel;
		icon.sprite = ViewModel.Icon;
		countLabel.text = $"x{ViewModel.ValueString}";
		icon.gameObject.SetActive(ViewModel.HasIcon);
		puzzleContainer.SetActive(ViewModel.ItemType.Equals(CofBonusItemType.Puzzle));
		subcriptions.Add(ViewModel.FallStream.Subscribe(_ => MakeItemFall()));
		
		rigidbody2d = GetComponent<Rigidbody2D>();
		collider2d = GetComponent<Collider2D>();
		DisablePhysicsForItem();
	}

	private void DisablePhysicsForItem() {
		rigidbody2d.simulated = false;
		collider2d.enabled = false;
	}

	/// <summary>
	/// The call is ignored if physics is already on, so a repeated fall signal does not add torque
	/// twice.
	/// </summary>
	private void MakeItemFall() {
		if (rigidbody2d.simulated) {
			return;
		}
		EnablePhysicsForItem();
	}

	private void EnablePhysicsForItem() {
		rigidbody2d.simulated = true;
		collider2d.enabled = true;
		rigidbody2d.AddTorque(torque * RandomExtension.RandomSign());
		// This is subscribed only once the item falls, and the collider is off until then, so only
		// a falling item reports a bin hit to its view model.
		subcriptions.Add(ItemBinHitStream.Subscribe(_ => ViewModel.OnItemBinHit()));
	}

	private void OnCollisionEnter2D(Collision2D other) {
		// The hit is emitted before the subscriptions are disposed, so the forwarding to the view
		// model still runs. Later collisions still emit but no longer reach the view model.
		itemBinHitSubject.OnNext(Unit.Default);
		DisposeSubscriptions();
	}

	private void DisposeSubscriptions() {
		subcriptions.ForEach(x => x.Dispose());
		subcriptions.Clear();
	}
}
