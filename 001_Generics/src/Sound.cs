/*
 * Describes one sound request by file path. Clip and AudioSource are assigned later, and the end
 * and failure callbacks stay null unless the three-argument constructor sets them.
 */
using System;
using UnityEngine;

public class Sound : ISound
{
    public string FilePath { get; private set; }
    public AudioClip Clip { get; set; }
    public AudioSource AudioSource { get; set; }
    public Action OnEndPlay { get; private set; }
    public Action OnFailedPlay { get; private set; }

    public Sound(string path)
    {
        this.FilePath = path;
    }

    public Sound(string filePath, Action onEndPlay, Action onFailedPlay)
    {
        FilePath = filePath;
        OnEndPlay = onEndPlay;
        OnFailedPlay = onFailedPlay;
    }
}
