/*
 * Never refuses a sound: when the pool is empty, it adds a new AudioSource at the current volume
 * and marks it occupied. When a sound ends, its source goes back to the free list unless that list
 * already holds more than the initial count. In that case the source is removed from the occupied
 * list and its component is destroyed.
 */
using System.Collections.Generic;
using UnityEngine;
using UniRx;

public class OnDemandBalancer : AudioBalancer
{
	public OnDemandBalancer(GameObject audioSourceContainer, IAudioPlayer audioPlayer, int initialSoundSourcesSize)
		: base(audioSourceContainer, audioPlayer, initialSoundSourcesSize)
	{

	}

	public override void PlaySound(ISound sound)
	{
		if(AreAudioSourcesAvailable())
		{
			sound.AudioSource = GetAudioClip(sound);

			audioPlayer.Play(sound);
		}
		else
		{
			// The new source goes straight into the occupied list, so InterruptSound can find it
			// later and OnSoundOver can release it.
			AudioSource audioSource = audioSourceContainer.AddComponent<AudioSource>();
			audioSource.volume = soundLevel;

			occupiedAudioClips.AddFirst(audioSource);
			sound.AudioSource = audioSource;
			audioPlayer.Play(sound);
		}
	}

	public override void InterruptSound(ISound sound)
	{
		var nextNode = occupiedAudioClips.First;
		while(nextNode != null && nextNode.Value.clip != sound.Clip)
			nextNode = nextNode.Next;

		if(nextNode == null)
			return;

		sound.AudioSource = nextNode.Value;
		audioPlayer.Interrupt(sound);
	}

	protected override void OnSoundOver(ISound sound)
	{
		if(freeAudioClips.Count > soundSourcesSize)
		{
			occupiedAudioClips.Remove(sound.AudioSource);
			GameObject.Destroy(sound.AudioSource);
			return;
		}

		var node = occupiedAudioClips.Find(sound.AudioSource);
		occupiedAudioClips.Remove(node);
		freeAudioClips.AddLast(node);
	}
}
