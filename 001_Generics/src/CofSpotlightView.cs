/*
 * Dims every spotlight on Awake and, on request, queues a timed flash sequence on a Sequencer that
 * this component's Update drives. StopFlashing clears the queue and dims the spotlights again.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

public class CofSpotlightView : MonoBehaviour {
	private readonly Sequencer sequencer = new Sequencer();

	[SerializeField] private List<CofSpotlight> spotlights;
	[SerializeField] private int waveCount = 2;
	[SerializeField] private float firstFlashDelay = 0.8f;
	[SerializeField] private float nextFlashDelay = 0.15f;

	private void Awake() {
		spotlights.ForEach(x => x.Dim());
	}

	private void Update() {
		sequencer.Update();
	}

	public void FlashSpotlights() {
		sequencer.ClearSequence();
		// The empty first step adds a pause of firstFlashDelay before the first flash.
		sequencer.AddStep(() => {}, firstFlashDelay);
		// Example: waveCount 2 with three spotlights queues 1 + 6 steps, so each spotlight flashes
		// twice in list order.
		for (int i = 0; i < waveCount; i++) {
			foreach (var spotlight in spotlights) {
				sequencer.AddStep(spotlight.Flash, nextFlashDelay);
			}
		}
		sequencer.RunSequence(false);
	}

	public void StopFlashing() {
		sequencer.ClearSequence();
		foreach (var spotlight in spotlights) {
			spotlight.Dim();
		}
	}
}
