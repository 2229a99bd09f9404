/*
 * Plays a sound only while a pooled AudioSource is free. When every source is busy, the request is
 * dropped and the sound's OnFailedPlay callback runs if one is set. A source goes back to the end
 * of the free list when the player reports its sound over.
 */
using System.Collections.Generic;
using UnityEngine;
using UniRx;

public class LimitedBalancer : AudioBalancer
{
	public LimitedBalancer(GameObject audioSourceContainer, IAudioPlayer audioPlayer, int initialSoundSourcesSize)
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
		else if(sound.OnFailedPlay != null)
			sound.OnFailedPlay();
	}

	public override void InterruptSound(ISound sound)
	{
		// Finds the first occupied source whose clip is the same reference as the sound's clip; if
		// none matches, the call does nothing.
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
		var node = occupiedAudioClips.Find(sound.AudioSource);
		occupiedAudioClips.Remove(node);
		freeAudioClips.AddLast(node);
	}
}
