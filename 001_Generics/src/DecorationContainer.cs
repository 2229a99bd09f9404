/*
 * Manages the single decoration object shown in one placement slot. It spawns decorations through
 * the Zenject container and plays an Animator state forward to show them and backward before
 * destroying them. It restores the slot from save data, falls back to a per-country default, and
 * handles progress resets and hiding. Whenever a tracked decoration is about to be replaced or
 * reset, its id is pushed on DecorationDisableStream. SaveDecoration reports the slot's placement
 * with the tracked id, or -1 when none is tracked, plus the visibility flag.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DragAndDrop;
using UniRx;
using UnityEngine;
using Zenject;
using Environment = System.Environment;

public class DecorationContainer : MonoBehaviour
{
	[Header("Variables")]
	[SerializeField]
	DecorationPlacement decorationPlacement;

	[SerializeField]
	DefaultDecorationElementsPackage defaultDecorationsPackage;

	[SerializeField]
	[Range(0, 1)]
	float decorationAnchorX;

	[SerializeField]
	bool sharedBetweenCountries;
	
	[SerializeField] 
	bool canBeEmpty = true;
	
	/// <summary>
	/// A single Animator state serves both directions. The Direction parameter is set to 1 with
	/// playback from normalized time 0 to show, and to -1 with playback from time 1 to hide.
	/// </summary>
	string decorationAppearanceAnimationName = "DecorationAppearance";
	string directionValueName = "Direction";

	/// <summary>
	/// Emits the id of the outgoing decoration before its object is destroyed.
	/// </summary>
	Subject<int> decorationDisableSubject = new Subject<int>();

	GameObject currentDecorationGameObject;
	DecorationData currentDecorationData;

    bool isVisible;

	DiContainer diContainer;
	TravelAgency travelAgency;
	DecorationManager decorationManager;

	public DecorationPlacement DecorationPlacement => decorationPlacement;
	public bool SharedBetweenCountires => sharedBetweenCountries;
	public IObservable<int> DecorationDisableStream => decorationDisableSubject.AsObservable();

	[Inject]
	public void ConstructWithInjection(DiContainer diContainer, TravelAgency travelAgency,
		DecorationManager decorationManager)
	{
		this.diContainer = diContainer;
		this.travelAgency = travelAgency;
		this.decorationManager = decorationManager;
	}

	void Start()
	{
		SetPositionBasedOnScreen();
	}

	void SetPositionBasedOnScreen()
	{
		// Only x follows the screen anchor, a fraction limited to 0..1 by the Range attribute. The
		// y and z positions keep their scene values.
		transform.position = new Vector3(
			CameraExtension.GetWorldPositionBasedOnScreenAnchor(Camera.main, new Vector2(decorationAnchorX, 0)).x,
			transform.position.y, transform.position.z);
	}

	public bool DoesPlacementDecorationFit(DecorationPlacement decorationPlacement)
	{
		return this.decorationPlacement == decorationPlacement;
	}

	public bool DoesDecorationIdFit(int decorationId)
	{
        // An empty slot matches no id at all.
        if (currentDecorationData == null)
            return false;

		return decorationId == currentDecorationData.Id;
	}

	public void ChangeDecoration(DecorationData newDecorationData)
	{
		StartCoroutine(ChangeDecorationCoroutine(newDecorationData));
	}

	public IEnumerator ChangeDecorationCoroutine(DecorationData newDecorationData)
	{
		// The old id is posted before the hide animation, so listeners learn of the removal first.
		PostDisabledDecorationId();
		yield return DestroyCurrentDecorationCoroutine();

		// When the new prefab is missing, the error is logged and no new object is spawned after
		// the old one was destroyed.
		if (newDecorationData.DecorationPrefab != null)
		{
			currentDecorationData = newDecorationData;
			SpawnDecoration(newDecorationData.DecorationPrefab);

			Animator decorationAnimator = currentDecorationGameObject.GetComponent<Animator>();

			if (decorationAnimator != null)
			{
				PlayShowAnimation(decorationAnimator);
			}
		}
		else
		{
			Debug.LogError($"Prefab for {newDecorationData.Name} is not attached!");
		}
	}

	IEnumerator DestroyCurrentDecorationCoroutine()
	{
		if (currentDecorationGameObject != null)
		{
			Animator currentDecorationAnimator = currentDecorationGameObject.GetComponent<Animator>();
			
			if (currentDecorationAnimator != null)
			{
				currentDecorationAnimator.SetFloat(directionValueName, -1);
				currentDecorationAnimator.Play(decorationAppearanceAnimationName, 0, 1);
				// Waits one full state length so the reversed appearance finishes before Destroy
				// runs.
				yield return new WaitForSeconds(
						currentDecorationAnimator.GetCurrentAnimatorStateInfo(0).length);
			}
		}

		yield return null;
		Destroy(currentDecorationGameObject);
	}

	void SpawnDecoration(GameObject decorationPrefab)
	{
		// Spawning through the DiContainer gives injected components in the prefab their
		// dependencies. The object is parented to this container at its position.
		currentDecorationGameObject = diContainer.InstantiatePrefab(decorationPrefab, transform.position,
			Quaternion.identity, transform);

		currentDecorationGameObject.transform.localScale = Vector3.one;
		currentDecorationGameObject.name = decorationPrefab.name;
		currentDecorationGameObject.SetActive(true);

		// Every spawn, including default ones, marks the slot visible.
		isVisible = true;
	}

	void PlayShowAnimation(Animator decorationAnimator)
	{
		decorationAnimator.SetFloat(directionValueName, 1);
		decorationAnimator.Play(decorationAppearanceAnimationName, 0, 0);
	}

	public void Load(DecorationContainerSaveLoadDataV1 decorationData)
	{
		// Clears whatever children the scene placed under the container before restoring.
		RemoveDummyDecoration();
		isVisible = decorationData.IsVisible;

		if (isVisible)
		{
			// When the saved id finds no decoration, the default is used instead.
			currentDecorationData = decorationManager.FindDecorationById(decorationData.DecorationId);

			if (currentDecorationData != null)
			{
				SpawnDecoration(currentDecorationData.DecorationPrefab);
			}
			else
			{
				LoadDefault();
			}
		}
		else
		{
			// A hidden slot stays empty unless empty slots are disallowed.
			if (!canBeEmpty)
				LoadDefault();
		}
	}

	void RemoveDummyDecoration()
	{
		if (transform.childCount > 0)
		{
			for (int i = 0; i < transform.childCount; i++)
			{
				Destroy(transform.GetChild(i).gameObject);
			}
		}
	}

	/// <summary>
	/// Loads the default for the current country. This does not set currentDecorationData, so a
	/// slot showing a default later saves id -1. With no package assigned, nothing is spawned and
	/// nothing is logged.
	/// </summary>
	public void LoadDefault()
	{
		RemoveDummyDecoration();

		if (defaultDecorationsPackage != null)
		{
			GameObject defaultDecoration = defaultDecorationsPackage.GetDefaultDecoration(travelAgency.CurrentCountry);

			if (defaultDecoration != null)
			{
				SpawnDecoration(defaultDecoration);
			}
			else
			{
				Debug.LogError($"There is no default decoration for {DecorationPlacement} in {travelAgency.CurrentCountry.ToString()}");
			}
		}
	}

	public void OnProgressReset()
	{
		// Only an empty slot, or one whose decoration allows it, is reset to the default.
		if (!ShouldBeReplacedWithDefault())
			return;
		ResetDecor();
	}

	public void ResetDecor()
	{
		// Pet placements are left untouched by a decor reset.
		if (!DoesRestoreDecorApplyToContainer())
			return;
		PostDisabledDecorationId();
		LoadDefault();
		// Cleared after loading the default, so the next save writes -1 with visibility true.
		currentDecorationData = null;
	}

	bool DoesRestoreDecorApplyToContainer()
	{
		return DecorationPlacement != DecorationPlacement.Pet;
	}

	bool ShouldBeReplacedWithDefault()
	{
		return currentDecorationData == null || currentDecorationData.CanBeReplacedWithDefaultDecorationAfterRestoration;
	}

	public void HideDecoration()
	{
		StartCoroutine(HideDecorationCoroutine());
	}

	IEnumerator HideDecorationCoroutine()
	{
		yield return DestroyCurrentDecorationCoroutine();
		currentDecorationData = null;
		isVisible = false;
		// LoadDefault spawns an object, which sets isVisible back to true for slots that cannot be
		// empty.
		if (!canBeEmpty)
			LoadDefault();
	}

	void PostDisabledDecorationId()
	{
		if (currentDecorationData != null)
		{
			decorationDisableSubject.OnNext(currentDecorationData.Id);
		}
	}

	public KeyValuePair<DecorationPlacement, DecorationContainerSaveLoadDataV1> SaveDecoration()
	{
		if (currentDecorationData != null)
		{
			return new KeyValuePair<DecorationPlacement, DecorationContainerSaveLoadDataV1>(decorationPlacement,
				new DecorationContainerSaveLoadDataV1(currentDecorationData.Id, isVisible));
		}

		// A slot with no tracked decoration saves id -1, for example after a default was spawned.
		return new KeyValuePair<DecorationPlacement, DecorationContainerSaveLoadDataV1>(decorationPlacement,
			new DecorationContainerSaveLoadDataV1(-1, isVisible));
	}
}
