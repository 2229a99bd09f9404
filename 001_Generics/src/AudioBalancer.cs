/*
 * Keeps a pool of AudioSource components on one GameObject and leaves to subclasses how sounds are
 * played and interrupted. The constructor adds the sources to a free list and subscribes the
 * subclass's OnSoundOver to the player's finished stream. GetAudioClip moves a source from the
 * free list to the occupied list, and OnSoundOver is where a subclass moves it back.
 * SetSoundVolume stores the level, so sources added later can use it, and applies it to sources in
 * both lists.
 */
using System.Collections.Generic;
using UnityEngine;
using UniRx;

public abstract class AudioBalancer : IAudioPlayerBalancer
{
	protected GameObject audioSourceContainer;
	protected IAudioPlayer audioPlayer;

	/// <summary>
	/// Every pooled source is in exactly one of these two lists; the node objects move between them
	/// rather than being copied.
	/// </summary>
	protected LinkedList<AudioSource> freeAudioClips = new LinkedList<AudioSource>();
	protected LinkedList<AudioSource> occupiedAudioClips = new LinkedList<AudioSource>();

	protected int soundSourcesSize;

	protected float soundLevel;

	public AudioBalancer(GameObject audioSourceContainer, IAudioPlayer audioPlayer, int soundSourcesSize)
	{
		this.audioSourceContainer = audioSourceContainer;
		this.soundSourcesSize = soundSourcesSize;
		this.audioPlayer = audioPlayer;

		for(int i = 0; i < soundSourcesSize; i++)
		{
			AudioSource source = audioSourceContainer.AddComponent<AudioSource>();
			freeAudioClips.AddFirst(source);
			source.playOnAwake = false;
		}

		audioPlayer.SoundPlayedStream.Subscribe(OnSoundOver);
	}

	protected virtual AudioSource GetAudioClip(ISound sound)
	{
		// Takes the head of the free list and reuses that same node in the occupied list; callers
		// check AreAudioSourcesAvailable first, because RemoveFirst throws on an empty list.
		var nextNode = freeAudioClips.First;
		freeAudioClips.RemoveFirst();
		occupiedAudioClips.AddFirst(nextNode);

		return nextNode.Value;
	}

	protected bool AreAudioSourcesAvailable()
	{
		return freeAudioClips.Count > 0;
	}

	public abstract void PlaySound(ISound sound);

	public abstract void InterruptSound(ISound sound);

	public void SetSoundVolume(float soundVolume)
	{
		soundLevel = soundVolume;

		ChangeSoundLevel(soundVolume, freeAudioClips);

		ChangeSoundLevel(soundVolume, occupiedAudioClips);
	}

	private void ChangeSoundLevel(float soundLevel, LinkedList<AudioSource> sources)
	{
		foreach(var source in sources)
			source.volume = soundLevel;
	}

	protected abstract void OnSoundOver(ISound sound);
}
